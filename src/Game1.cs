/*
 * Starts and runs the game. The constructor sets fullscreen and a fixed frame step. Initialize
 * brings up FlatRedBall, chooses a start screen from the command line, and sizes the back buffer
 * and camera from the display height. Each frame, Update and Draw pass control to FlatRedBall's
 * services and screen manager, with empty hooks around those calls. Program.Main creates and runs
 * the game, and when launched by the editor it writes any crash to a file before rethrowing.
 */
using System.Linq;
using AADn;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using FlatRedBall;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Graphics;
using FlatRedBall.Input;

namespace AADn
{
	public class Game1 : Microsoft.Xna.Framework.Game
	{
		GraphicsDeviceManager graphics;
		
		private void GeneratedInitializeEarly()
		{

		}

		/// <summary>
		/// Must run after FlatRedBallServices.InitializeFlatRedBall, because it uses Camera.Main
		/// and the screen manager.
		/// </summary>
		private void GeneratedInitialize()
		{
			GlobalContent.Initialize();

			string[] commandLineArgs = System.Environment.GetCommandLineArgs();
			bool? argResizing = null;
			// Only the first argument starting with "AllowWindowResizing=" counts. The text after
			// the first '=' must parse as a bool: "AllowWindowResizing=True" gives true, while
			// "AllowWindowResizing=yes" makes bool.Parse throw.
			string allowWindowResizingArg = commandLineArgs.FirstOrDefault(item =>
				item.StartsWith("AllowWindowResizing="));

			if (!string.IsNullOrEmpty(allowWindowResizingArg))
			{
				var stringValue = allowWindowResizingArg.Split('=')[1];
				argResizing = bool.Parse(stringValue);
			}
			// Without that argument, CameraSetup.Data keeps whatever AllowWindowResizing value it
			// already holds.
			if (argResizing != null)
			{
				CameraSetup.Data.AllowWindowResizing = argResizing.Value;
			}
			CameraSetup.SetupCamera(FlatRedBall.Camera.Main, graphics);

			// Intro is the default start screen. An argument naming a type in this assembly by
			// full name, such as "AADn.Screens.Intro", replaces it, and the first match wins.
			var screenType = typeof(AADn.Screens.Intro);

			var args = System.Environment.GetCommandLineArgs();
			if(args.Length != 0)
            {
				var assembly = GetType().Assembly;
				foreach(var arg in args)
                {
					var type = assembly.GetType(arg);
					if(type != null)
                    {
						screenType = type;
						break;
                    }
                }
            }
			if (screenType != null)
			{
				FlatRedBall.Screens.ScreenManager.Start(screenType);
			}
			FlatRedBall.FlatRedBallServices.AddManager(FlatRedBall.Forms.Managers.FrameworkElementManager.Self);

		}

		private void GeneratedUpdate(Microsoft.Xna.Framework.GameTime gameTime)
		{
            	
		}

		private void GeneratedDrawEarly(Microsoft.Xna.Framework.GameTime gameTime)
		{
			
		}

		private void GeneratedDraw(Microsoft.Xna.Framework.GameTime gameTime)
		{
			
		}


		public Game1()
		{
			graphics = new GraphicsDeviceManager(this);
			// 333333 ticks of 100 ns is about 33.3 ms, so fixed-step updates run close to 30 times
			// a second.
			this.TargetElapsedTime = System.TimeSpan.FromTicks(333333);
			graphics.IsFullScreen = true;
		}

		protected override void Initialize()
		{
			GeneratedInitializeEarly();
			FlatRedBallServices.InitializeFlatRedBall(this, graphics);
			GeneratedInitialize();

			// Known display heights map to a back-buffer height, so a 1334-pixel-tall display gets
			// 592. Any other height leaves the preferred height unchanged.
			if (graphics.GraphicsDevice.DisplayMode.Height == 1334)
				graphics.PreferredBackBufferHeight = 592;
			else if (graphics.GraphicsDevice.DisplayMode.Height == 1920)
				graphics.PreferredBackBufferHeight = 853;
			else if (graphics.GraphicsDevice.DisplayMode.Height == 2560)
				graphics.PreferredBackBufferHeight = 1137;
			else if (graphics.GraphicsDevice.DisplayMode.Height == 1280)
				graphics.PreferredBackBufferHeight = 568;
			else if (graphics.GraphicsDevice.DisplayMode.Height == 2960)
				graphics.PreferredBackBufferHeight = 1315;
			else if (graphics.GraphicsDevice.DisplayMode.Height == 1136)
				graphics.PreferredBackBufferHeight = 504;
			else if (graphics.GraphicsDevice.DisplayMode.Height == 2436)
				graphics.PreferredBackBufferHeight = 1082;
			else if (graphics.GraphicsDevice.DisplayMode.Height == 854)
				graphics.PreferredBackBufferHeight = 379;
			else if (graphics.GraphicsDevice.DisplayMode.Height == 960)
				graphics.PreferredBackBufferHeight = 426;
			else if (graphics.GraphicsDevice.DisplayMode.Height == 800)
				graphics.PreferredBackBufferHeight = 355;
			else if (graphics.GraphicsDevice.DisplayMode.Height == 732)
				graphics.PreferredBackBufferHeight = 325;
			else if (graphics.GraphicsDevice.DisplayMode.Height == 2048)
				graphics.PreferredBackBufferHeight = 910;
			else if (graphics.GraphicsDevice.DisplayMode.Height == 1700)
				graphics.PreferredBackBufferHeight = 755;
			else if (graphics.GraphicsDevice.DisplayMode.Height == 720)
				graphics.PreferredBackBufferHeight = 320;
			// The resolution and camera destination always use the full display size, whatever
			// back-buffer height was chosen above.
			FlatRedBallServices.GraphicsOptions.SetResolution(graphics.GraphicsDevice.DisplayMode.Width, graphics.GraphicsDevice.DisplayMode.Height);
			SpriteManager.Camera.DestinationRectangle = new Microsoft.Xna.Framework.Rectangle(0, 0, graphics.GraphicsDevice.DisplayMode.Width, graphics.GraphicsDevice.DisplayMode.Height);
			// Uses the same height table as above, so a 1334-pixel display gets a camera 480 units
			// wide and 592 tall in pixel coordinates. Unlisted heights skip this call and keep the
			// camera's earlier setup.
			if (graphics.GraphicsDevice.DisplayMode.Height == 1334)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 592);
			else if (graphics.GraphicsDevice.DisplayMode.Height == 1920)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 853);
			else if (graphics.GraphicsDevice.DisplayMode.Height == 2560)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 1137);
			else if (graphics.GraphicsDevice.DisplayMode.Height == 1280)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 568);
			else if (graphics.GraphicsDevice.DisplayMode.Height == 2960)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 1315);
			else if (graphics.GraphicsDevice.DisplayMode.Height == 1136)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 504);
			else if (graphics.GraphicsDevice.DisplayMode.Height == 2436)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 1082);
			else if (graphics.GraphicsDevice.DisplayMode.Height == 854)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 379);
			else if (graphics.GraphicsDevice.DisplayMode.Height == 960)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 426);
			else if (graphics.GraphicsDevice.DisplayMode.Height == 800)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 355);
			else if (graphics.GraphicsDevice.DisplayMode.Height == 732)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 325);
			else if (graphics.GraphicsDevice.DisplayMode.Height == 2048)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 910);
			else if (graphics.GraphicsDevice.DisplayMode.Height == 1700)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 755);
			else if (graphics.GraphicsDevice.DisplayMode.Height == 720)
				SpriteManager.Camera.UsePixelCoordinates(false, 480, 320);
			base.Initialize();
		}

		protected override void Update(Microsoft.Xna.Framework.GameTime gameTime)
		{
			// FlatRedBall updates before the screen manager runs the current screen's activity,
			// and the empty hook follows both.
			FlatRedBallServices.Update(gameTime);
			FlatRedBall.Screens.ScreenManager.Activity();
			GeneratedUpdate(gameTime);
			base.Update(gameTime);
		}

		protected override void Draw(Microsoft.Xna.Framework.GameTime gameTime)
		{
			GeneratedDrawEarly(gameTime);
			// The empty early and late hooks bracket FlatRedBall's rendering of the frame.
			FlatRedBallServices.Draw();
			GeneratedDraw(gameTime);
			base.Draw(gameTime);
		}
	}
	public static class Program
	{
		[System.STAThread]
		static void Main(string[] args)
		{
			// The using block disposes the game when Run returns or throws.
			using (var game = new AADn.Game1())
			{
				// Crashes are caught only for editor launches. The full exception text is written
				// to CrashInfo.txt in the working directory, replacing any earlier file, and then
				// throw rethrows the original exception.
				if (args.Contains("LaunchedByEditor"))
				{
					try
					{
						game.Run();
					}
					catch (System.Exception e)
					{
						System.IO.File.WriteAllText("CrashInfo.txt", e.ToString());
						throw;
					}
				}
				else
				{
					game.Run();
				}
			}
		}
	}
}
