using System;
using System.IO;
using System.Xml.Serialization;
using FlatRedBall;

namespace AADn.Entities
{
	/// <summary>
	/// The save file's values, written as XML.
	/// </summary>
	public class dataSave
	{
		public int highestScore;
		public int currentScore;
		public int musicVolume;
		public int effectVolume;

		public void SaveValues (string path)
		{
			using (FileStream stream = File.Create (path))
			{
				new XmlSerializer (typeof(dataSave)).Serialize (stream, this);
			}
		}
	}

	/// <summary>
	/// The scores and volumes the screens share, read from the save file when it is made. It is
	/// managed like an entity until a screen removes it before changing screens.
	/// </summary>
	public class Data_storage : PositionedObject
	{
		static string mPath = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create), "saveData_storage.xml");

		public int HighestScore { get; set; }
		public int CurrentScore { get; set; }
		public int MusicVolume { get; set; }
		public int EffectVolume { get; set; }

		public Data_storage ()
		{
			// Without a save file the values are the ones Intro writes to a new one.
			dataSave values = new dataSave { musicVolume = 4, effectVolume = 5 };
			if (File.Exists (mPath))
			{
				using (FileStream stream = File.OpenRead (mPath))
				{
					values = (dataSave)new XmlSerializer (typeof(dataSave)).Deserialize (stream);
				}
			}
			HighestScore = values.highestScore;
			CurrentScore = values.currentScore;
			MusicVolume = values.musicVolume;
			EffectVolume = values.effectVolume;
			SpriteManager.AddPositionedObject (this);
		}

		public void changeDataSaveValues ()
		{
			dataSave values = new dataSave ();
			values.highestScore = HighestScore;
			values.currentScore = CurrentScore;
			values.musicVolume = MusicVolume;
			values.effectVolume = EffectVolume;
			values.SaveValues (mPath);
		}

		public void RemoveFromManagers ()
		{
			SpriteManager.RemovePositionedObject (this);
		}

		public void clickButtonSd ()
		{
			playEffect (AADn.Resource.Raw.click_button);
		}

		public void noButtonSd ()
		{
			playEffect (AADn.Resource.Raw.no_button);
		}

		void playEffect (int sound)
		{
			Android.Media.MediaPlayer player = Android.Media.MediaPlayer.Create (Microsoft.Xna.Framework.Game.Activity, sound);
			player.SetVolume (EffectVolume * 0.1F, EffectVolume * 0.1F);
			// Each sound is a new player that releases itself when done, as Menu's start sound does.
			player.Completion += soundAD_Release;
			player.Start ();
		}

		void soundAD_Release (object sender, EventArgs e)
		{
			var p = (Android.Media.MediaPlayer)sender;
			p.Completion -= soundAD_Release;
			p.Release ();
		}
	}
}
