namespace AADn
{
	/// <summary>
	/// Prepares the window and the camera. Game1 sets the view size after SetupCamera, so ResetCamera
	/// only puts the camera back at the origin and keeps that size.
	/// </summary>
	public static class CameraSetup
	{
		public class CameraSetupData
		{
			public bool AllowWindowResizing { get; set; }
		}

		public static CameraSetupData Data = new CameraSetupData();

		public static void SetupCamera (FlatRedBall.Camera cameraToSetUp, Microsoft.Xna.Framework.GraphicsDeviceManager graphicsDeviceManager)
		{
			FlatRedBall.FlatRedBallServices.Game.Window.AllowUserResizing = Data.AllowWindowResizing;
			ResetCamera(cameraToSetUp);
		}

		public static void ResetCamera (FlatRedBall.Camera cameraToReset)
		{
			cameraToReset.X = 0;
			cameraToReset.Y = 0;
		}
	}
}
