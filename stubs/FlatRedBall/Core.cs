// Stand-in for the FlatRedBall engine (not served by any registry): positioned objects, sprites, the
// camera, time, the managers and a plain renderer, with only the members the game calls.
// Art is missing: a sprite with placeholder art is drawn as a grey square.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using FlatRedBall.Graphics;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Instructions;

namespace FlatRedBall
{
    public class PositionedObject
    {
        float mX, mY, mZ;

        public string Name { get; set; }
        public string CreationSource { get; set; }
        public PositionedObject Parent { get; private set; }
        public InstructionList Instructions { get; } = new InstructionList();
        /// <summary>The two-way lists that hold this object; RemovePositionedObject takes it out of them.</summary>
        internal readonly List<IList> ListsBelongingTo = new List<IList>();

        // An attached object sits at its parent's position plus its relative one.
        public float X { get => Parent == null ? mX : Parent.X + RelativeX; set => mX = value; }
        public float Y { get => Parent == null ? mY : Parent.Y + RelativeY; set => mY = value; }
        public float Z { get => Parent == null ? mZ : Parent.Z + RelativeZ; set => mZ = value; }
        public float RelativeX { get; set; }
        public float RelativeY { get; set; }
        public float RelativeZ { get; set; }
        public float XVelocity { get; set; }
        public float YVelocity { get; set; }
        public float ZVelocity { get; set; }
        public float RelativeXVelocity { get; set; }
        public float RelativeYVelocity { get; set; }
        public float RelativeZVelocity { get; set; }
        public float RotationZ { get; set; }
        public float RotationZVelocity { get; set; }

        public void AttachTo(PositionedObject newParent, bool changeRelative = true)
        {
            if (changeRelative)
            {
                RelativeX = X - newParent.X;
                RelativeY = Y - newParent.Y;
                RelativeZ = Z - newParent.Z;
            }
            Parent = newParent;
        }

        public void CopyAbsoluteToRelative()
        {
            RelativeX = X;
            RelativeY = Y;
            RelativeZ = Z;
        }

        /// <summary>Positions are worked out from the parent when read, so nothing is left to update.</summary>
        public void ForceUpdateDependenciesDeep()
        {
        }

        /// <summary>The update loop holds a paused object still; entities override this to mark themselves.</summary>
        public virtual void Pause(InstructionList instructions)
        {
        }

        /// <summary>One frame of movement; sprites and texts add their rates.</summary>
        internal virtual void TimedActivity(float seconds)
        {
            mX += XVelocity * seconds;
            mY += YVelocity * seconds;
            mZ += ZVelocity * seconds;
            RelativeX += RelativeXVelocity * seconds;
            RelativeY += RelativeYVelocity * seconds;
            RelativeZ += RelativeZVelocity * seconds;
            RotationZ += RotationZVelocity * seconds;
        }

        internal static float Clamp01(float value) => System.Math.Max(0f, System.Math.Min(1f, value));
    }

    /// <summary>What sprites and texts share: colour and alpha, each kept within 0..1, and their rates of change.</summary>
    public class ColoredObject : PositionedObject
    {
        float mAlpha = 1f, mRed, mGreen, mBlue;

        public float Alpha { get => mAlpha; set => mAlpha = Clamp01(value); }
        public float Red { get => mRed; set => mRed = Clamp01(value); }
        public float Green { get => mGreen; set => mGreen = Clamp01(value); }
        public float Blue { get => mBlue; set => mBlue = Clamp01(value); }
        public float AlphaRate { get; set; }
        public float RedRate { get; set; }
        public float GreenRate { get; set; }
        public float BlueRate { get; set; }

        internal override void TimedActivity(float seconds)
        {
            base.TimedActivity(seconds);
            Alpha += AlphaRate * seconds;
            Red += RedRate * seconds;
            Green += GreenRate * seconds;
            Blue += BlueRate * seconds;
        }
    }

    public class Sprite : ColoredObject
    {
        /// <summary>A placeholder chain: 8 blank frames of 0.1 s that loop.</summary>
        const int FrameCount = 8;
        const float FrameSeconds = 0.1f;
        float mWidth, mHeight, mChainTime;
        string mCurrentChainName;

        public float TextureScale { get; set; }
        /// <summary>With a TextureScale the size comes from the art, here a 64-unit placeholder square.</summary>
        public float Width { get => TextureScale > 0 ? 64f * TextureScale : mWidth; set => mWidth = value; }
        public float Height { get => TextureScale > 0 ? 64f * TextureScale : mHeight; set => mHeight = value; }
        public bool FlipHorizontal { get; set; }
        public ColorOperation ColorOperation { get; set; }
        public AnimationChainList AnimationChains { get; set; }
        public int CurrentFrameIndex { get; private set; }

        public string CurrentChainName
        {
            get => mCurrentChainName;
            set
            {
                if (value != mCurrentChainName)
                {
                    mCurrentChainName = value;
                    mChainTime = 0;
                    CurrentFrameIndex = 0;
                }
            }
        }

        internal override void TimedActivity(float seconds)
        {
            base.TimedActivity(seconds);
            if (AnimationChains != null && mCurrentChainName != null)
            {
                mChainTime += seconds;
                CurrentFrameIndex = (int)(mChainTime / FrameSeconds) % FrameCount;
            }
        }
    }

    public class Camera : PositionedObject
    {
        public static Camera Main { get; } = new Camera();
        /// <summary>Where the view lies on the window, in pixels.</summary>
        public Rectangle DestinationRectangle { get; set; }
        internal float OrthogonalWidth { get; private set; }
        internal float OrthogonalHeight { get; private set; }

        /// <summary>The view shows desiredWidth x desiredHeight world units centred on the camera.</summary>
        public void UsePixelCoordinates(bool moveCameraToOrigin, int desiredWidth, int desiredHeight)
        {
            if (moveCameraToOrigin)
            {
                X = 0;
                Y = 0;
            }
            OrthogonalWidth = desiredWidth;
            OrthogonalHeight = desiredHeight;
        }

        /// <summary>World to window: X grows rightwards and Y upwards in the world, downwards on the window.</summary>
        internal Vector2 WorldToScreen(float x, float y) => new Vector2(
            DestinationRectangle.X + (x - X + OrthogonalWidth / 2) * DestinationRectangle.Width / OrthogonalWidth,
            DestinationRectangle.Y + (Y + OrthogonalHeight / 2 - y) * DestinationRectangle.Height / OrthogonalHeight);

        internal Vector2 ScreenToWorld(int x, int y) => new Vector2(
            X - OrthogonalWidth / 2 + (x - DestinationRectangle.X) * OrthogonalWidth / DestinationRectangle.Width,
            Y + OrthogonalHeight / 2 - (y - DestinationRectangle.Y) * OrthogonalHeight / DestinationRectangle.Height);
    }

    public static class TimeManager
    {
        /// <summary>Seconds since the engine's first update.</summary>
        public static double CurrentTime { get; internal set; }
        /// <summary>The seconds this frame took.</summary>
        public static float SecondDifference { get; internal set; }
    }

    public static class SpriteManager
    {
        internal static readonly List<Sprite> DrawnSprites = new List<Sprite>();

        public static Camera Camera => Camera.Main;
        public static List<PositionedObject> ManagedPositionedObjects { get; } = new List<PositionedObject>();
        public static List<Sprite> AutomaticallyUpdatedSprites { get; } = new List<Sprite>();

        public static void AddPositionedObject(PositionedObject positionedObject)
        {
            if (!ManagedPositionedObjects.Contains(positionedObject))
            {
                ManagedPositionedObjects.Add(positionedObject);
            }
        }

        /// <summary>Stops updating the object and takes it out of every two-way list that holds it.</summary>
        public static void RemovePositionedObject(PositionedObject positionedObject)
        {
            ManagedPositionedObjects.Remove(positionedObject);
            foreach (IList list in positionedObject.ListsBelongingTo.ToArray())
            {
                if (list is Math.ITwoWayList twoWay && twoWay.IsTwoWay)
                {
                    list.Remove(positionedObject);
                }
            }
        }

        public static void ConvertToManuallyUpdated(PositionedObject positionedObject)
        {
            ManagedPositionedObjects.Remove(positionedObject);
        }

        public static Sprite AddToLayer(Sprite spriteToAdd, Layer layerToAddTo)
        {
            if (!DrawnSprites.Contains(spriteToAdd))
            {
                DrawnSprites.Add(spriteToAdd);
            }
            if (!AutomaticallyUpdatedSprites.Contains(spriteToAdd))
            {
                AutomaticallyUpdatedSprites.Add(spriteToAdd);
            }
            return spriteToAdd;
        }

        /// <summary>The sprite is still drawn but no longer moved, faded or animated.</summary>
        public static void ConvertToManuallyUpdated(Sprite spriteToConvert)
        {
            AutomaticallyUpdatedSprites.Remove(spriteToConvert);
        }

        public static void RemoveSpriteOneWay(Sprite spriteToRemove)
        {
            DrawnSprites.Remove(spriteToRemove);
            AutomaticallyUpdatedSprites.Remove(spriteToRemove);
        }

        /// <summary>Among sprites of equal Z, the lower one is drawn last, so on top.</summary>
        public static void SortYSpritesSecondary()
        {
            var sorted = DrawnSprites.OrderBy(s => s.Z).ThenByDescending(s => s.Y).ToList();
            DrawnSprites.Clear();
            DrawnSprites.AddRange(sorted);
        }
    }

    public static class FlatRedBallServices
    {
        static GraphicsDeviceManager mGraphics;
        static SpriteBatch mSpriteBatch;
        static Texture2D mPixel;
        static readonly List<Managers.IManager> mManagers = new List<Managers.IManager>();
        static readonly Dictionary<string, Content.ContentManager> mContentManagers = new Dictionary<string, Content.ContentManager>();

        public static string GlobalContentManager => "Global";
        public static Random Random { get; } = new Random();
        public static Game Game { get; private set; }
        public static GraphicsOptions GraphicsOptions { get; } = new GraphicsOptions();

        public static bool IsWindowsCursorVisible
        {
            set
            {
                if (Game != null)
                {
                    Game.IsMouseVisible = value;
                }
            }
        }

        public static void InitializeFlatRedBall(Game game, GraphicsDeviceManager graphics)
        {
            Game = game;
            mGraphics = graphics;
        }

        internal static GraphicsDeviceManager Graphics => mGraphics;

        public static void AddManager(Managers.IManager managerToAdd)
        {
            mManagers.Add(managerToAdd);
        }

        public static Content.ContentManager GetContentManagerByName(string contentManagerName)
        {
            if (!mContentManagers.TryGetValue(contentManagerName, out var contentManager))
            {
                contentManager = new Content.ContentManager();
                mContentManagers[contentManagerName] = contentManager;
            }
            return contentManager;
        }

        public static bool IsLoaded<T>(string assetName, string contentManagerName) =>
            GetContentManagerByName(contentManagerName).Assets.ContainsKey(assetName);

        /// <summary>The art is missing: every asset is a blank placeholder, kept per content manager.</summary>
        public static T Load<T>(string assetName, string contentManagerName)
        {
            var assets = GetContentManagerByName(contentManagerName).Assets;
            if (!assets.TryGetValue(assetName, out var asset))
            {
                asset = Activator.CreateInstance<T>();
                assets[assetName] = asset;
            }
            return (T)asset;
        }

        public static T Load<T>(string assetName) => Load<T>(assetName, GlobalContentManager);

        /// <summary>Time, input, then every managed object that the paused engine does not hold.</summary>
        public static void Update(GameTime gameTime)
        {
            float seconds = (float)gameTime.ElapsedGameTime.TotalSeconds;
            TimeManager.SecondDifference = seconds;
            TimeManager.CurrentTime += seconds;
            Gui.GuiManager.Cursor.Update();

            var updated = UpdatedObjects().Where(o => !InstructionManager.IsHeld(o)).ToList();
            foreach (var positionedObject in updated)
            {
                positionedObject.TimedActivity(seconds);
            }
            foreach (var positionedObject in updated)
            {
                foreach (var instruction in positionedObject.Instructions.Where(i => i.TimeToExecute <= TimeManager.CurrentTime).ToList())
                {
                    positionedObject.Instructions.Remove(instruction);
                    instruction.Execute();
                }
            }
            foreach (var manager in mManagers)
            {
                manager.Update();
            }
        }

        /// <summary>Every object the engine moves each frame: managed objects, then sprites, texts and shapes.</summary>
        internal static List<PositionedObject> UpdatedObjects()
        {
            var updated = new List<PositionedObject>(SpriteManager.ManagedPositionedObjects);
            updated.AddRange(SpriteManager.AutomaticallyUpdatedSprites);
            updated.AddRange(TextManager.AutomaticallyUpdatedTexts);
            updated.AddRange(Math.Geometry.ShapeManager.AutomaticallyUpdatedShapes);
            return updated;
        }

        /// <summary>Not a renderer: each drawn sprite is a flat rectangle in its colour and alpha, in Z order.</summary>
        public static void Draw()
        {
            var device = Game.GraphicsDevice;
            device.Clear(Color.Black);
            var camera = Camera.Main;
            if (camera.OrthogonalWidth <= 0 || camera.OrthogonalHeight <= 0)
            {
                return;
            }
            if (mSpriteBatch == null)
            {
                mSpriteBatch = new SpriteBatch(device);
                mPixel = new Texture2D(device, 1, 1);
                mPixel.SetData(new[] { Color.White });
            }
            mSpriteBatch.Begin();
            foreach (var sprite in SpriteManager.DrawnSprites.OrderBy(s => s.Z))
            {
                var topLeft = camera.WorldToScreen(sprite.X - sprite.Width / 2, sprite.Y + sprite.Height / 2);
                var bottomRight = camera.WorldToScreen(sprite.X + sprite.Width / 2, sprite.Y - sprite.Height / 2);
                var color = sprite.TextureScale > 0 ? Color.Gray : new Color(sprite.Red, sprite.Green, sprite.Blue);
                mSpriteBatch.Draw(mPixel, new Rectangle((int)topLeft.X, (int)topLeft.Y,
                    (int)(bottomRight.X - topLeft.X), (int)(bottomRight.Y - topLeft.Y)), color * sprite.Alpha);
            }
            mSpriteBatch.End();
        }
    }
}

namespace FlatRedBall.Content
{
    public class ContentManager
    {
        internal readonly Dictionary<string, object> Assets = new Dictionary<string, object>();

        /// <summary>Nothing unloads a content manager here, so the method is not kept.</summary>
        public void AddUnloadMethod(string uniqueID, Action unloadMethod)
        {
        }

        public void UnloadAsset<T>(T assetToUnload)
        {
            foreach (var name in Assets.Where(a => Equals(a.Value, assetToUnload)).Select(a => a.Key).ToList())
            {
                Assets.Remove(name);
            }
        }
    }
}

namespace FlatRedBall.Managers
{
    /// <summary>A manager the engine updates each frame.</summary>
    public interface IManager
    {
        void Update();
    }
}

namespace FlatRedBall.Forms.Managers
{
    /// <summary>Manages the engine's GUI controls, of which the game has none.</summary>
    public class FrameworkElementManager : FlatRedBall.Managers.IManager
    {
        public static FrameworkElementManager Self { get; } = new FrameworkElementManager();

        public void Update()
        {
        }
    }
}
