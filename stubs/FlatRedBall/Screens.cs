// Stand-in for FlatRedBall's screens, instructions, cursor and entity interface, and for the
// StateInterpolationPlugin (none served by any registry).
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Input;

namespace FlatRedBall.Screens
{
    public class Screen
    {
        internal string NextScreen;

        public Action BeforeCustomInitialize;
        public string ContentManagerName { get; private set; }
        public bool IsActivityFinished { get; private set; }
        public bool IsPaused { get; private set; }

        public Screen(string contentManagerName)
        {
            ContentManagerName = contentManagerName;
        }

        public virtual void Initialize(bool addToManagers)
        {
        }

        public virtual void AddToManagers()
        {
        }

        public virtual void Activity(bool firstTimeCalled)
        {
        }

        public virtual void ActivityEditMode()
        {
        }

        public virtual void Destroy()
        {
        }

        public virtual void PauseThisScreen() => IsPaused = true;

        public virtual void UnpauseThisScreen() => IsPaused = false;

        /// <summary>Ends this screen's activity; ScreenManager then starts the screen of that full type name.</summary>
        public void MoveToScreen(string screenName)
        {
            NextScreen = screenName;
            IsActivityFinished = true;
        }
    }

    public static class ScreenManager
    {
        static bool mFirstTimeCalled;

        public static Screen CurrentScreen { get; private set; }
        /// <summary>
        /// The real ScreenManager reports true while the game runs in the editor's edit mode; this
        /// stub always gives false.
        /// </summary>
        public static bool IsInEditMode => false;

        public static void Start(Type screenToStartWithType)
        {
            mFirstTimeCalled = true;
            CurrentScreen = (Screen)Activator.CreateInstance(screenToStartWithType);
            CurrentScreen.Initialize(true);
        }

        public static void Activity()
        {
            if (CurrentScreen == null)
            {
                return;
            }
            CurrentScreen.Activity(mFirstTimeCalled);
            mFirstTimeCalled = false;
            if (CurrentScreen.IsActivityFinished)
            {
                var next = CurrentScreen.GetType().Assembly.GetType(CurrentScreen.NextScreen);
                CurrentScreen.Destroy();
                Start(next);
            }
        }
    }
}

namespace FlatRedBall.Instructions
{
    public abstract class Instruction
    {
        /// <summary>The TimeManager.CurrentTime at which the engine runs it.</summary>
        public double TimeToExecute { get; set; }

        public abstract void Execute();
    }

    public class DelegateInstruction<T> : Instruction
    {
        readonly Action<T> mAction;
        readonly T mArgument;

        public DelegateInstruction(Action<T> action, T argument)
        {
            mAction = action;
            mArgument = argument;
        }

        public override void Execute() => mAction(mArgument);
    }

    public class InstructionList : List<Instruction>
    {
    }

    public static class InstructionManager
    {
        static readonly HashSet<PositionedObject> mIgnoredForPausing = new HashSet<PositionedObject>();
        static readonly HashSet<PositionedObject> mPaused = new HashSet<PositionedObject>();

        /// <summary>An object paused with the engine is not moved, faded, animated or instructed.</summary>
        internal static bool IsHeld(PositionedObject positionedObject) => mPaused.Contains(positionedObject);

        public static void IgnorePausingFor(PositionedObject positionedObject)
        {
            mIgnoredForPausing.Add(positionedObject);
            mPaused.Remove(positionedObject);
        }

        /// <summary>Pauses every object the engine updates now, but those set to ignore pausing.</summary>
        public static void PauseEngine()
        {
            foreach (var positionedObject in FlatRedBallServices.UpdatedObjects())
            {
                if (!mIgnoredForPausing.Contains(positionedObject) && mPaused.Add(positionedObject))
                {
                    positionedObject.Pause(new InstructionList());
                }
            }
        }

        public static void UnpauseEngine()
        {
            mPaused.Clear();
            mIgnoredForPausing.Clear();
        }
    }
}

namespace FlatRedBall.Gui
{
    public class Cursor
    {
        bool mIsPrimaryDown, mIsSimulated, mSimulatedDown;
        float mWorldX, mWorldY, mSimulatedX, mSimulatedY;

        /// <summary>The primary button went down this frame.</summary>
        public bool PrimaryPush { get; private set; }
        /// <summary>The primary button came up this frame.</summary>
        public bool PrimaryClick { get; private set; }
        /// <summary>The game has no GUI windows.</summary>
        public object WindowOver => null;

        /// <summary>
        /// The real Cursor projects the pointer onto the plane at zValue through the camera; this
        /// stub ignores zValue and returns the position from the last update.
        /// </summary>
        public float WorldXAt(float zValue) => mWorldX;
        public float WorldYAt(float zValue) => mWorldY;

        /// <summary>The cursor lies inside the rectangle or sprite, by its Width and Height.</summary>
        public bool IsOn3D(PositionedObject objectToTest)
        {
            float width = 0, height = 0;
            if (objectToTest is Math.Geometry.AxisAlignedRectangle rectangle)
            {
                width = rectangle.Width;
                height = rectangle.Height;
            }
            else if (objectToTest is Sprite sprite)
            {
                width = sprite.Width;
                height = sprite.Height;
            }
            return System.Math.Abs(mWorldX - objectToTest.X) <= width / 2 &&
                System.Math.Abs(mWorldY - objectToTest.Y) <= height / 2;
        }

        /// <summary>For tests: from the next update on, the cursor stands here with the button down or up, instead of the mouse.</summary>
        public void Simulate(float worldX, float worldY, bool primaryDown)
        {
            mIsSimulated = true;
            mSimulatedX = worldX;
            mSimulatedY = worldY;
            mSimulatedDown = primaryDown;
        }

        internal void Update()
        {
            bool wasDown = mIsPrimaryDown;
            if (mIsSimulated)
            {
                mWorldX = mSimulatedX;
                mWorldY = mSimulatedY;
                mIsPrimaryDown = mSimulatedDown;
            }
            else if (FlatRedBallServices.Game != null && Camera.Main.DestinationRectangle.Width > 0)
            {
                var mouse = Mouse.GetState();
                var world = Camera.Main.ScreenToWorld(mouse.X, mouse.Y);
                mWorldX = world.X;
                mWorldY = world.Y;
                mIsPrimaryDown = mouse.LeftButton == ButtonState.Pressed;
            }
            PrimaryPush = mIsPrimaryDown && !wasDown;
            PrimaryClick = !mIsPrimaryDown && wasDown;
        }
    }

    public static class GuiManager
    {
        public static Cursor Cursor { get; } = new Cursor();
    }
}

namespace FlatRedBall.Entities
{
    public interface IEntity
    {
        void ActivityEditMode();
    }
}

namespace StateInterpolationPlugin
{
    /// <summary>Runs the engine's tweens; the game starts none, so there is nothing to pause.</summary>
    public class TweenerManager
    {
        public static TweenerManager Self { get; } = new TweenerManager();

        /// <summary>
        /// The plugin's TweenerManager stops and resumes its running tweens here; in this stub,
        /// Pause and Unpause do nothing.
        /// </summary>
        public void Pause()
        {
        }

        public void Unpause()
        {
        }
    }
}

// Namespaces the game's files import and use nothing of.
namespace FlatRedBall.AI.Pathfinding { }
namespace FlatRedBall.Audio { }
namespace FlatRedBall.Math.Splines { }
namespace FlatRedBall.Graphics.Particle { }
namespace FlatRedBall.Localization { }
namespace FlatRedBall.Utilities { }
namespace FlatRedBall.TileCollisions { }
namespace FlatRedBall.TileEntities { }
namespace FlatRedBall.IO { }
namespace FlatRedBall.Performance.Measurement { }
namespace FlatRedBall.Graphics.Model { }
namespace FlatRedBall.Debugging { }
namespace FlatRedBall.Content.Particle { }
namespace FlatRedBall.Content.Polygon { }
namespace FlatRedBall.Attributes { }
namespace FlatRedBall.Scripting { }
namespace FlatRedBall.Gum { }
namespace FlatRedBall.Glue { }
namespace FlatRedBall.Math.Paths { }
namespace FlatRedBall.Math.Statistics { }
namespace FlatRedBall.Input { }
namespace FlatRedBall.Instructions.Reflection { }
