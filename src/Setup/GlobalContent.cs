namespace AADn
{
	/// <summary>
	/// Content shared by every screen. The game has none: each entity loads its own content.
	/// </summary>
	public static class GlobalContent
	{
		public static void Initialize ()
		{
		}
	}
}
