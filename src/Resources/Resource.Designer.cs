namespace AADn
{
	/// <summary>
	/// The resource ids an Android build generates: the raw sound files, numbered from 0x7f0b0000 in
	/// their names' alphabetical order. Menu plays two by number: 0x7f0b000b (menu_song) and
	/// 0x7f0b0015 (start). The sound files themselves are missing art.
	/// </summary>
	public partial class Resource
	{
		public partial class Raw
		{
			public const int ahh = 0x7f0b0000;
			public const int ahh_2 = 0x7f0b0001;
			public const int arsenal_ready = 0x7f0b0002;
			public const int Aye = 0x7f0b0003;
			public const int ayeaye = 0x7f0b0004;
			public const int click_button = 0x7f0b0005;
			public const int explode = 0x7f0b0006;
			public const int get_coin = 0x7f0b0007;
			public const int get_item_correct = 0x7f0b0008;
			public const int get_item_wrong = 0x7f0b0009;
			public const int huh = 0x7f0b000a;
			public const int no_button = 0x7f0b000c;
			public const int nuu = 0x7f0b000d;
			public const int okie = 0x7f0b000e;
			public const int ooh = 0x7f0b000f;
			public const int play_song1 = 0x7f0b0010;
			public const int play_song2 = 0x7f0b0011;
			public const int shoot = 0x7f0b0012;
			public const int smoke = 0x7f0b0013;
			public const int spawn = 0x7f0b0014;
			public const int wahh = 0x7f0b0016;
			public const int what = 0x7f0b0017;
			public const int whine = 0x7f0b0018;
			public const int yeah = 0x7f0b0019;
		}
	}
}
