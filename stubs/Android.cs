// Stand-in for Android (a device, not rebuilt): the activity that hosts the game and a MediaPlayer
// that keeps its state but plays nothing, since the sound files are missing art; and MonoGame's
// Android-only static Game.Activity, added over the real MonoGame Game.
extern alias MonoGame;
using System;

namespace Android.Content
{
    public class Context
    {
    }
}

namespace Android.App
{
    public class Activity : Android.Content.Context
    {
    }
}

namespace Android.Media
{
    public class MediaPlayer
    {
        public float LeftVolume { get; private set; } = 1f;
        public float RightVolume { get; private set; } = 1f;
        public bool Looping { get; set; }
        public bool IsPlaying { get; private set; }

        /// <summary>Raised when a sound ends; each sound is silent and of no length.</summary>
        public event EventHandler Completion;

        /// <summary>A player for the raw sound resource; the sound itself is a silent placeholder.</summary>
        public static MediaPlayer Create(Android.Content.Context context, int resid) => new MediaPlayer();

        public void SetVolume(float leftVolume, float rightVolume)
        {
            LeftVolume = leftVolume;
            RightVolume = rightVolume;
        }

        /// <summary>A looping sound plays until stopped; any other ends as it starts.</summary>
        public void Start()
        {
            IsPlaying = Looping;
            if (!Looping)
            {
                Completion?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Stop() => IsPlaying = false;

        public void Prepare()
        {
        }

        public void Release() => IsPlaying = false;

        public void Dispose() => Release();
    }
}

namespace Android.OS { }
namespace Android.Gms.Ads { }

namespace Microsoft.Xna.Framework
{
    /// <summary>MonoGame's Game, with the static Activity that MonoGame's Android build gives it.</summary>
    public class Game : MonoGame::Microsoft.Xna.Framework.Game
    {
        public static Android.App.Activity Activity { get; } = new Android.App.Activity();
    }
}
