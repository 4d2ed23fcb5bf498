/*
 * Builds a positioned game object that owns one sprite and switches it among a fixed set of named
 * presets, each giving a height, a width and an animation chain name. Two animation chain lists
 * are loaded per content manager into static fields that every instance shares. The constructor
 * loads that content, creates the sprite, attaches it and gives it defaults, then can register
 * both object and sprite with the sprite manager. Setting CurrentState copies a preset onto the
 * sprite, InterpolateBetween blends sizes between two presets, and InterpolateToState schedules a
 * later jump to one. The content manager's unload callback clears the shared lists once no
 * recorded manager remains.
 */
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.AI.Pathfinding;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Graphics;
using FlatRedBall.Math.Splines;
using FlatRedBall.Graphics.Model;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Entities;
using FlatRedBall.Localization;
using BitmapFont = FlatRedBall.Graphics.BitmapFont;
using System;
using System.Collections.Generic;
using System.Linq;
namespace AADn.Entities
{
    /// <summary>
    /// The object carries the position and the sprite is attached to it as a child, so moving the
    /// object moves the sprite with it.
    /// </summary>
    public class Bg : FlatRedBall.PositionedObject, FlatRedBall.Graphics.IDestroyable, FlatRedBall.Entities.IEntity
    {
        #region State Enum
        
        /// <summary>
        /// A named preset of sprite values. InterpolateBetween compares presets by reference
        /// against the static instances below, so a new VariableState holding the same numbers is
        /// not matched there and adds zero size.
        /// </summary>
        public class VariableState
        {
            public string Name;
            
            public float Bg_spriteHeight;
            public float Bg_spriteWidth;
            /// <summary>
            /// Holds a lookup key for GetFile, not a loaded list. Only giveup_flag sets it; a null
            /// or unknown key leaves the sprite's current chain list as it is when the preset is
            /// applied.
            /// </summary>
            public string Bg_spriteAnimationChains;
            public string Bg_spriteCurrentChainName;
            /// <summary>
            /// Its chain name matches the default that PostInitialize and AssignCustomVariables
            /// give the sprite.
            /// </summary>
            public static VariableState bg_play = new VariableState()
            {
                Name = "bg_play",
                Bg_spriteHeight = 800f,
                Bg_spriteWidth = 480f,
                Bg_spriteCurrentChainName = "bg_play"
            };
            public static VariableState cloud = new VariableState()
            {
                Name = "cloud",
                Bg_spriteHeight = 103f,
                Bg_spriteWidth = 475f,
                Bg_spriteCurrentChainName = "cloud"
            };
            public static VariableState crack = new VariableState()
            {
                Name = "crack",
                Bg_spriteHeight = 159f,
                Bg_spriteWidth = 317f,
                Bg_spriteCurrentChainName = "crack"
            };
            public static VariableState flower = new VariableState()
            {
                Name = "flower",
                Bg_spriteHeight = 195f,
                Bg_spriteWidth = 222f,
                Bg_spriteCurrentChainName = "flower"
            };
            public static VariableState fort = new VariableState()
            {
                Name = "fort",
                Bg_spriteHeight = 167f,
                Bg_spriteWidth = 317f,
                Bg_spriteCurrentChainName = "fort"
            };
            public static VariableState fort_broken = new VariableState()
            {
                Name = "fort_broken",
                Bg_spriteHeight = 155f,
                Bg_spriteWidth = 317f,
                Bg_spriteCurrentChainName = "fort_broken"
            };
            public static VariableState joka = new VariableState()
            {
                Name = "joka",
                Bg_spriteHeight = 141f,
                Bg_spriteWidth = 67f,
                Bg_spriteCurrentChainName = "joka"
            };
            public static VariableState rock = new VariableState()
            {
                Name = "rock",
                Bg_spriteHeight = 125f,
                Bg_spriteWidth = 128f,
                Bg_spriteCurrentChainName = "rock"
            };
            public static VariableState stone_base = new VariableState()
            {
                Name = "stone_base",
                Bg_spriteHeight = 119f,
                Bg_spriteWidth = 173f,
                Bg_spriteCurrentChainName = "stone_base"
            };
            /// <summary>
            /// The only preset that names a chain list. Applying it puts AAD_duck on the sprite,
            /// and because no other preset names a list, a later preset keeps AAD_duck and looks
            /// its chain name up there.
            /// </summary>
            public static VariableState giveup_flag = new VariableState()
            {
                Name = "giveup_flag",
                Bg_spriteHeight = 65f,
                Bg_spriteWidth = 113f,
                Bg_spriteAnimationChains = "AAD_duck",
                Bg_spriteCurrentChainName = "giveup_flag"
            };
            public static VariableState duck_baby_R = new VariableState()
            {
                Name = "duck_baby_R",
                Bg_spriteHeight = 77f,
                Bg_spriteWidth = 53f,
                Bg_spriteCurrentChainName = "duck_baby_R"
            };
            public static VariableState duck_baby_L = new VariableState()
            {
                Name = "duck_baby_L",
                Bg_spriteHeight = 77f,
                Bg_spriteWidth = 53f,
                Bg_spriteCurrentChainName = "duck_baby_L"
            };
            /// <summary>
            /// Maps each preset's Name to its instance for lookup by string. Keys must match the
            /// Name fields; an absent key throws KeyNotFoundException through the indexer.
            /// </summary>
            public static Dictionary<string, VariableState> AllStates = new Dictionary<string, VariableState>()
            {
                { "bg_play", bg_play },
                { "cloud", cloud },
                { "crack", crack },
                { "flower", flower },
                { "fort", fort },
                { "fort_broken", fort_broken },
                { "joka", joka },
                { "rock", rock },
                { "stone_base", stone_base },
                { "giveup_flag", giveup_flag },
                { "duck_baby_R", duck_baby_R },
                { "duck_baby_L", duck_baby_L }
            };
        }
        #endregion
        #region Fields/Properties
        /// <summary>
        /// The last preset applied, or the one InterpolateBetween settled on. The constructor never
        /// sets it, so CurrentState reads null until something assigns it.
        /// </summary>
        VariableState mCurrentState;
       /// <summary>
       /// Static and shared by every instance. LoadStaticContent fills it and UnloadStaticContent
       /// sets it to null once no content manager is recorded.
       /// </summary>
       protected static FlatRedBall.Graphics.Animation.AnimationChainList AAD_bg;
       protected static FlatRedBall.Graphics.Animation.AnimationChainList AAD_duck;
       private FlatRedBall.Sprite mBg_sprite;
/// <summary>
/// Setting copies height, then width, then the chain list, then the chain name onto the sprite.
/// Assigning null stores null and leaves the sprite untouched.
/// </summary>
public VariableState CurrentState
        {
            get
            {
                return mCurrentState;
            }
            set
            {
                mCurrentState = value;
                if (mCurrentState != null)
                {
                    Bg_spriteHeight = mCurrentState.Bg_spriteHeight;
                    Bg_spriteWidth = mCurrentState.Bg_spriteWidth;
                    // The type test fails for a null or unknown key because GetFile returns null,
                    // so the sprite keeps its existing list rather than losing it.
                    if (GetFile(mCurrentState.Bg_spriteAnimationChains) is FlatRedBall.Graphics.Animation.AnimationChainList)
                    {
                        Bg_spriteAnimationChains = GetFile(mCurrentState.Bg_spriteAnimationChains) as FlatRedBall.Graphics.Animation.AnimationChainList;
                    }
                    // Set after any list change, so the name is looked up in the list the sprite
                    // holds now.
                    Bg_spriteCurrentChainName = mCurrentState.Bg_spriteCurrentChainName;
                }
            }
        }
        public FlatRedBall.Sprite Bg_sprite
        {
            get
            {
                return mBg_sprite;
            }
            private set
            {
                mBg_sprite = value;
            }
        }
        /// <summary>
        /// This and the next three properties pass straight through to the sprite. They throw
        /// NullReferenceException if used before InitializeEntity creates it.
        /// </summary>
        public float Bg_spriteHeight
        {
            get
            {
                return Bg_sprite.Height;
            }
            set
            {
                Bg_sprite.Height = value;
            }
        }

        public float Bg_spriteWidth
        {
            get
            {
                return Bg_sprite.Width;
            }
            set
            {
                Bg_sprite.Width = value;
            }
        }

        public FlatRedBall.Graphics.Animation.AnimationChainList Bg_spriteAnimationChains
        {
            get
            {
                return Bg_sprite.AnimationChains;
            }
            set
            {
                Bg_sprite.AnimationChains = value;
            }
        }
        public string Bg_spriteCurrentChainName
        {
            get
            {
                return Bg_sprite.CurrentChainName;
            }
            set
            {
                Bg_sprite.CurrentChainName = value;
            }
        }
        /// <summary>
        /// The layer the sprite was last added to, passed as-is to AddToLayer. MoveToLayer reads it
        /// to know which layer to remove the sprite from.
        /// </summary>
        protected FlatRedBall.Graphics.Layer LayerProvidedByContainer = null;

        /// <summary>
        /// Set true by Pause; no method here sets it back to false.
        /// </summary>
        protected bool mIsPaused;
        
        // This is made static so that static lazy-loaded content can access it.
        public static string ContentManagerName { get; set; }
        #endregion
        #region Constructor
        /// <summary>
        /// Takes the content manager name from the current screen, so a current screen must exist
        /// when this runs.
        /// </summary>
        public Bg()
            : this(FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, true)
        {
        }
        public Bg(string contentManagerName) :
            this(contentManagerName, true)
        {
        }
        /// <summary>
        /// Writes the static ContentManagerName, so building an instance with one manager changes
        /// the name that every instance and the static methods read.
        /// </summary>
        public Bg(string contentManagerName, bool addToManagers) :
            base()
        {
            ContentManagerName = contentManagerName;
            InitializeEntity(addToManagers);
        }
        /// <summary>
        /// Order matters. Content loads first because PostInitialize assigns AAD_bg to the new
        /// sprite. Managers are joined last. With addToManagers false the caller must call
        /// AddToManagers later, and CustomInitialize does not run until then.
        /// </summary>
        protected virtual void InitializeEntity(bool addToManagers)
        {
            LoadStaticContent(ContentManagerName);
			mBg_sprite = new FlatRedBall.Sprite();
			Bg_sprite.Name = "Bg_sprite";
			Bg_sprite.CreationSource = "Glue";

            PostInitialize();
            if (addToManagers)
            {
                AddToManagers(null);
            }
        }
        /// <summary>
        /// Registers the object and sprite as AddToManagers does. It skips AddToManagersBottomUp
        /// and CustomInitialize, so the sprite's current chain list and chain name are not reset to
        /// defaults.
        /// </summary>
        public virtual void ReAddToManagers (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            LayerProvidedByContainer = layerToAddTo;
            FlatRedBall.SpriteManager.AddPositionedObject(this);
            FlatRedBall.SpriteManager.AddToLayer(Bg_sprite, LayerProvidedByContainer);
        }


        /// <summary>
        /// Registers the object for automatic updates and the sprite on the given layer.
        /// AssignCustomVariables then resets texture scale, chain list and chain name. A state
        /// applied before this call, with addToManagers false, loses its chain values.
        /// </summary>
        public virtual void AddToManagers (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            LayerProvidedByContainer = layerToAddTo;
            FlatRedBall.SpriteManager.AddPositionedObject(this);
            FlatRedBall.SpriteManager.AddToLayer(Bg_sprite, LayerProvidedByContainer);
            AddToManagersBottomUp(layerToAddTo);
            CustomInitialize();
        }
        /// <summary>
        /// Forwards to CustomActivity, which is empty, so the entity adds no per-frame behaviour of
        /// its own.
        /// </summary>
        virtual public void Activity()
        {
            CustomActivity();
        }
        
		// This virtual method allows you to have certain logic run when the Entity is being edited in the editor.
		public virtual void ActivityEditMode()
		{
		}
        /// <summary>
        /// Takes the object and its sprite out of the sprite manager and then runs CustomDestroy.
        /// The static chain lists stay loaded until the content manager unloads them.
        /// </summary>
        public virtual void Destroy()
        {
            FlatRedBall.SpriteManager.RemovePositionedObject(this);
            
            if (Bg_sprite != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(Bg_sprite);
            }
            CustomDestroy();
        }


        /// <summary>
        /// Runs once from InitializeEntity, before the managers are involved. The shape manager's
        /// suppress flag is saved, forced on and restored at the end, so its prior value comes back
        /// for later code.
        /// </summary>
        public virtual void PostInitialize ()
        {
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            // Copies the sprite's absolute position into its relative fields and attaches without
            // recomputing them. Its offset from this object therefore equals its world position at
            // creation: zero for a new sprite at the origin.
            if (Bg_sprite.Parent == null)
            {
                Bg_sprite.CopyAbsoluteToRelative();
                Bg_sprite.AttachTo(this, false);
            }
            Bg_sprite.TextureScale = 1f;
            Bg_sprite.AnimationChains = AAD_bg;
            Bg_sprite.CurrentChainName = "bg_play";
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }
        /// <summary>
        /// Reapplies the default sprite values through AssignCustomVariables; it does not register
        /// anything with the managers.
        /// </summary>
        public virtual void AddToManagersBottomUp (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            AssignCustomVariables(false);
        }
        /// <summary>
        /// Unlike Destroy, this keeps the object as a manually updated object instead of removing
        /// it, takes out only the sprite and skips CustomDestroy.
        /// </summary>
        public virtual void RemoveFromManagers()
        {
			FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
            if (Bg_sprite != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(Bg_sprite);
            }
        }
        /// <summary>
        /// Resets texture scale, chain list and chain name to the same defaults PostInitialize
        /// sets. It runs from AddToManagersBottomUp, so any chain values set before that are
        /// overwritten.
        /// </summary>
        public virtual void AssignCustomVariables(bool callOnContainedElements)
        {
            Bg_sprite.TextureScale = 1f;
            Bg_sprite.AnimationChains = AAD_bg;
            Bg_sprite.CurrentChainName = "bg_play";
        }


        /// <summary>
        /// Updates dependencies deeply first, so the attached sprite's absolute position is current
        /// before both stop being updated automatically. After this, positions change only when
        /// updated explicitly.
        /// </summary>
        public virtual void ConvertToManuallyUpdated()
        {
            this.ForceUpdateDependenciesDeep();
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this.Bg_sprite);
        }
        /// <summary>
        /// Loads both chain lists the first time a content manager name is seen and records that
        /// name; later calls with the same name load nothing. For example, the first call with "A"
        /// records it, registers the unload callback and loads both files, while a second call with
        /// "A" only runs CustomLoadStaticContent.
        /// </summary>
        public static void LoadStaticContent(string contentManagerName)
        {
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            // Rejects a null or empty name before any list or static field is touched.
            if (string.IsNullOrEmpty(contentManagerName))
            {
                throw new ArgumentException("contentManagerName cannot be empty or null");
            }
            ContentManagerName = contentManagerName;
            bool registerUnload = false;
            if (LoadedContentManagers.Contains(contentManagerName) == false)
            {
                LoadedContentManagers.Add(contentManagerName);
             lock (mLockObject)
             {
                 // Registers UnloadStaticContent at most once per name under one key. The global
                 // content manager is never registered, so content loaded there is never cleared
                 // by this class.
                 if(!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
                 {
                     FlatRedBall.FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("BgStaticUnload", UnloadStaticContent);
                     mRegisteredUnloads.Add(ContentManagerName);
                 }
             }
                // registerUnload records whether either file was new to this manager. Load returns
                // the already loaded asset otherwise, so the static fields are refreshed in both
                // cases.
                if (!FlatRedBall.FlatRedBallServices.IsLoaded<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_bg.achx", ContentManagerName))
                {
                    registerUnload = true;
                }
                    AAD_bg = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_bg.achx", ContentManagerName);
                if (!FlatRedBall.FlatRedBallServices.IsLoaded<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_duck.achx", ContentManagerName))
                {
                    registerUnload = true;
                }
                    AAD_duck = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_duck.achx", ContentManagerName);
            }
            // Uses the same guard as the registration above, so a name that was already registered
            // there is not registered twice.
            if (registerUnload && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
            {
                lock (mLockObject)
                {
                    if(!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
                    {
                        FlatRedBall.FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("BgStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }
            }
            // Runs on every call, even when nothing was loaded.
            CustomLoadStaticContent(contentManagerName);
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }
        /// <summary>
        /// Removes the entry at index 0 from both name lists, and clears the shared chain lists
        /// only when no loaded names remain. With "A" and "B" recorded, the first unload leaves one
        /// name and keeps both lists; the second unload sets both to null.
        /// </summary>
        public static void UnloadStaticContent()
        {
            if (LoadedContentManagers.Count != 0)
            {
                LoadedContentManagers.RemoveAt(0);
                mRegisteredUnloads.RemoveAt(0);
            }
            if (LoadedContentManagers.Count == 0)
            {
                if(AAD_bg != null)
                {
                    AAD_bg = null;
                }
                if(AAD_duck != null)
                {
                    AAD_duck = null;
                }
            }
        }
        // Infrastructure code:
        static object mLockObject = new object();
        /// <summary>
        /// Names whose content manager already has UnloadStaticContent registered; the global
        /// content manager never appears here.
        /// </summary>
        static List<string> mRegisteredUnloads = new List<string>();
        /// <summary>
        /// Names for which LoadStaticContent has loaded the chain lists. Its count decides in
        /// UnloadStaticContent whether the shared lists are cleared.
        /// </summary>
        static List<string> LoadedContentManagers = new List<string>();
        public static VariableState LoadingState
        {
            get
            {
                return mLoadingState;
            }
            set
            {
                mLoadingState = value;
            }
        }
        /// <summary>
        /// Schedules a single jump rather than a gradual change. One instruction, run at the
        /// current time plus secondsToTake, applies the whole target preset. Called at time 10 with
        /// 2 seconds, it fires once game time reaches 12.
        /// </summary>
        public FlatRedBall.Instructions.Instruction InterpolateToState(VariableState stateToInterpolateTo, double secondsToTake)
        {
            FlatRedBall.Instructions.DelegateInstruction<VariableState> instruction =
                new FlatRedBall.Instructions.DelegateInstruction<VariableState>(StopStateInterpolation, stateToInterpolateTo);

            // The delay is measured in game time from TimeManager, so pausing the object's
            // instructions also delays the jump.
            instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + secondsToTake;
            this.Instructions.Add(instruction);
            return instruction;
        }
        
        /// <summary>
        /// Applies the preset in full through CurrentState, so the chain list and chain name change
        /// along with the size.
        /// </summary>
        public void StopStateInterpolation(VariableState stateToStop)
        {
            CurrentState = stateToStop;
        }
                        
        /// <summary>
        /// Blends height and width linearly between the two presets. The chain name, and AAD_duck
        /// for giveup_flag, comes from firstState while interpolationValue is below 1 and from
        /// secondState at 1 or above. The sizes are literals repeating the presets, so changing a
        /// preset's size means changing it here too.
        /// </summary>
        public void InterpolateBetween(VariableState firstState, VariableState secondState, float interpolationValue)
        {
            var interpolateBgSpriteHeight = true;
            float Bg_spriteHeightFirstValue = 0;
            float Bg_spriteHeightSecondValue = 0;
            if (firstState == VariableState.bg_play)
            {
                Bg_spriteHeightFirstValue = 800f;
                if (interpolationValue < 1)
                {
                    this.Bg_spriteCurrentChainName = "bg_play";
                }
            }
            else if (firstState == VariableState.cloud)
            {
                Bg_spriteHeightFirstValue = 103f;
                if (interpolationValue < 1)
                {
                    this.Bg_spriteCurrentChainName = "cloud";
                }
            }
            else if (firstState == VariableState.crack)
            {
                Bg_spriteHeightFirstValue = 159f;
                if (interpolationValue < 1)
                {
                    this.Bg_spriteCurrentChainName = "crack";
                }
            }
            else if (firstState == VariableState.flower)
            {
                Bg_spriteHeightFirstValue = 195f;
                if (interpolationValue < 1)
                {
                    this.Bg_spriteCurrentChainName = "flower";
                }
            }
            else if (firstState == VariableState.fort)
            {
                Bg_spriteHeightFirstValue = 167f;
                if (interpolationValue < 1)
                {
                    this.Bg_spriteCurrentChainName = "fort";
                }
            }
            else if (firstState == VariableState.fort_broken)
            {
                Bg_spriteHeightFirstValue = 155f;
                if (interpolationValue < 1)
                {
                    this.Bg_spriteCurrentChainName = "fort_broken";
                }
            }
            else if (firstState == VariableState.joka)
            {
                Bg_spriteHeightFirstValue = 141f;
                if (interpolationValue < 1)
                {
                    this.Bg_spriteCurrentChainName = "joka";
                }
            }
            else if (firstState == VariableState.rock)
            {
                Bg_spriteHeightFirstValue = 125f;
                if (interpolationValue < 1)
                {
                    this.Bg_spriteCurrentChainName = "rock";
                }
            }
            else if (firstState == VariableState.stone_base)
            {
                Bg_spriteHeightFirstValue = 119f;
                if (interpolationValue < 1)
                {
                    this.Bg_spriteCurrentChainName = "stone_base";
                }
            }
            else if (firstState == VariableState.giveup_flag)
            {
                Bg_spriteHeightFirstValue = 65f;
                if (interpolationValue < 1)
                {
                    Bg_spriteAnimationChains = AAD_duck;
                }
                if (interpolationValue < 1)
                {
                    this.Bg_spriteCurrentChainName = "giveup_flag";
                }
            }
            else if (firstState == VariableState.duck_baby_R)
            {
                Bg_spriteHeightFirstValue = 77f;
                if (interpolationValue < 1)
                {
                    this.Bg_spriteCurrentChainName = "duck_baby_R";
                }
            }
            else if (firstState == VariableState.duck_baby_L)
            {
                Bg_spriteHeightFirstValue = 77f;
                if (interpolationValue < 1)
                {
                    this.Bg_spriteCurrentChainName = "duck_baby_L";
                }
            }
            if (secondState == VariableState.bg_play)
            {
                Bg_spriteHeightSecondValue = 800f;
                if (interpolationValue >= 1)
                {
                    this.Bg_spriteCurrentChainName = "bg_play";
                }
            }
            else if (secondState == VariableState.cloud)
            {
                Bg_spriteHeightSecondValue = 103f;
                if (interpolationValue >= 1)
                {
                    this.Bg_spriteCurrentChainName = "cloud";
                }
            }
            else if (secondState == VariableState.crack)
            {
                Bg_spriteHeightSecondValue = 159f;
                if (interpolationValue >= 1)
                {
                    this.Bg_spriteCurrentChainName = "crack";
                }
            }
            else if (secondState == VariableState.flower)
            {
                Bg_spriteHeightSecondValue = 195f;
                if (interpolationValue >= 1)
                {
                    this.Bg_spriteCurrentChainName = "flower";
                }
            }
            else if (secondState == VariableState.fort)
            {
                Bg_spriteHeightSecondValue = 167f;
                if (interpolationValue >= 1)
                {
                    this.Bg_spriteCurrentChainName = "fort";
                }
            }
            else if (secondState == VariableState.fort_broken)
            {
                Bg_spriteHeightSecondValue = 155f;
                if (interpolationValue >= 1)
                {
                    this.Bg_spriteCurrentChainName = "fort_broken";
                }
            }
            else if (secondState == VariableState.joka)
            {
                Bg_spriteHeightSecondValue = 141f;
                if (interpolationValue >= 1)
                {
                    this.Bg_spriteCurrentChainName = "joka";
                }
            }
            else if (secondState == VariableState.rock)
            {
                Bg_spriteHeightSecondValue = 125f;
                if (interpolationValue >= 1)
                {
                    this.Bg_spriteCurrentChainName = "rock";
                }
            }
            else if (secondState == VariableState.stone_base)
            {
                Bg_spriteHeightSecondValue = 119f;
                if (interpolationValue >= 1)
                {
                    this.Bg_spriteCurrentChainName = "stone_base";
                }
            }
            else if (secondState == VariableState.giveup_flag)
            {
                Bg_spriteHeightSecondValue = 65f;
                if (interpolationValue >= 1)
                {
                    Bg_spriteAnimationChains = AAD_duck;
                }
                if (interpolationValue >= 1)
                {
                    this.Bg_spriteCurrentChainName = "giveup_flag";
                }
            }
            else if (secondState == VariableState.duck_baby_R)
            {
                Bg_spriteHeightSecondValue = 77f;
                if (interpolationValue >= 1)
                {
                    this.Bg_spriteCurrentChainName = "duck_baby_R";
                }
            }
            else if (secondState == VariableState.duck_baby_L)
            {
                Bg_spriteHeightSecondValue = 77f;
                if (interpolationValue >= 1)
                {
                    this.Bg_spriteCurrentChainName = "duck_baby_L";
                }
            }
            if (interpolateBgSpriteHeight)
            {
                // The value is not clamped. cloud to rock at 0.5 gives 103 × 0.5 + 125 × 0.5 =
                // 114, and at 2 it gives 103 × −1 + 125 × 2 = 147, beyond both ends. A state that
                // is not a preset, including null, counts as 0.
                Bg_spriteHeight = Bg_spriteHeightFirstValue * (1 - interpolationValue) + Bg_spriteHeightSecondValue * interpolationValue;
            }
            var interpolateBgSpriteWidth = true;
            float Bg_spriteWidthFirstValue = 0;
            float Bg_spriteWidthSecondValue = 0;
            if (firstState == VariableState.bg_play)
            {
                Bg_spriteWidthFirstValue = 480f;
            }
            else if (firstState == VariableState.cloud)
            {
                Bg_spriteWidthFirstValue = 475f;
            }
            else if (firstState == VariableState.crack)
            {
                Bg_spriteWidthFirstValue = 317f;
            }
            else if (firstState == VariableState.flower)
            {
                Bg_spriteWidthFirstValue = 222f;
            }
            else if (firstState == VariableState.fort)
            {
                Bg_spriteWidthFirstValue = 317f;
            }
            else if (firstState == VariableState.fort_broken)
            {
                Bg_spriteWidthFirstValue = 317f;
            }
            else if (firstState == VariableState.joka)
            {
                Bg_spriteWidthFirstValue = 67f;
            }
            else if (firstState == VariableState.rock)
            {
                Bg_spriteWidthFirstValue = 128f;
            }
            else if (firstState == VariableState.stone_base)
            {
                Bg_spriteWidthFirstValue = 173f;
            }
            else if (firstState == VariableState.giveup_flag)
            {
                Bg_spriteWidthFirstValue = 113f;
            }
            else if (firstState == VariableState.duck_baby_R)
            {
                Bg_spriteWidthFirstValue = 53f;
            }
            else if (firstState == VariableState.duck_baby_L)
            {
                Bg_spriteWidthFirstValue = 53f;
            }
            if (secondState == VariableState.bg_play)
            {
                Bg_spriteWidthSecondValue = 480f;
            }
            else if (secondState == VariableState.cloud)
            {
                Bg_spriteWidthSecondValue = 475f;
            }
            else if (secondState == VariableState.crack)
            {
                Bg_spriteWidthSecondValue = 317f;
            }
            else if (secondState == VariableState.flower)
            {
                Bg_spriteWidthSecondValue = 222f;
            }
            else if (secondState == VariableState.fort)
            {
                Bg_spriteWidthSecondValue = 317f;
            }
            else if (secondState == VariableState.fort_broken)
            {
                Bg_spriteWidthSecondValue = 317f;
            }
            else if (secondState == VariableState.joka)
            {
                Bg_spriteWidthSecondValue = 67f;
            }
            else if (secondState == VariableState.rock)
            {
                Bg_spriteWidthSecondValue = 128f;
            }
            else if (secondState == VariableState.stone_base)
            {
                Bg_spriteWidthSecondValue = 173f;
            }
            else if (secondState == VariableState.giveup_flag)
            {
                Bg_spriteWidthSecondValue = 113f;
            }
            else if (secondState == VariableState.duck_baby_R)
            {
                Bg_spriteWidthSecondValue = 53f;
            }
            else if (secondState == VariableState.duck_baby_L)
            {
                Bg_spriteWidthSecondValue = 53f;
            }
            if (interpolateBgSpriteWidth)
            {
                // cloud to rock at 0.5 gives 475 × 0.5 + 128 × 0.5 = 301.5.
                Bg_spriteWidth = Bg_spriteWidthFirstValue * (1 - interpolationValue) + Bg_spriteWidthSecondValue * interpolationValue;
            }
            // Writes the field directly instead of going through CurrentState, whose setter would
            // overwrite the blended size with the preset's full values.
            if (interpolationValue < 1)
            {
                this.mCurrentState = firstState;
            }
            else
            {
                this.mCurrentState = secondState;
            }
        }
        /// <summary>
        /// Only writes the shared ContentManagerName; no chain list is loaded here.
        /// </summary>
        public static void PreloadStateContent(VariableState state, string contentManagerName)
        {
            ContentManagerName = contentManagerName;
        }


        static VariableState mLoadingState = null;
        #endregion
        #region Methods
        /// <summary>
        /// Performs the same lookup as GetFile.
        /// </summary>
        [Obsolete("Use GetFile instead")]
        public static object GetStaticMember(string memberName)
        {
            switch(memberName)
            {
                case  "AAD_bg":
                    return AAD_bg;
                case  "AAD_duck":
                    return AAD_duck;
            }
            return null;
        }
        /// <summary>
        /// Returns the current static list for "AAD_bg" or "AAD_duck", and null for any other key,
        /// including null. The result may itself be null after UnloadStaticContent. CurrentState
        /// relies on the null result to leave the sprite's list alone.
        /// </summary>
        public static object GetFile(string memberName)
        {
            switch(memberName)
            {
                case  "AAD_bg":
                    return AAD_bg;
                case  "AAD_duck":
                    return AAD_duck;
            }
            return null;
        }
        /// <summary>
        /// An instance-level copy of the same two-key lookup.
        /// </summary>
        object GetMember(string memberName)
        {
            switch(memberName)
            {
                case  "AAD_bg":
                    return AAD_bg;
                case  "AAD_duck":
                    return AAD_duck;
            }
            return null;
        }
        /// <summary>
        /// Matches by reference against the stored fields. A match unloads that asset from the
        /// global content manager and loads it again through the overload without a manager name.
        /// Sprites already holding the old list keep it. Passing null while both fields are null
        /// matches and reloads both.
        /// </summary>
        public static void Reload(object whatToReload)
        {
            if (whatToReload == AAD_bg) { FlatRedBall.FlatRedBallServices.GetContentManagerByName(FlatRedBall.FlatRedBallServices.GlobalContentManager).UnloadAsset( AAD_bg );}
            if (whatToReload == AAD_bg) { AAD_bg = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_bg.achx");}
            if (whatToReload == AAD_duck) { FlatRedBall.FlatRedBallServices.GetContentManagerByName(FlatRedBall.FlatRedBallServices.GlobalContentManager).UnloadAsset( AAD_duck );}
            if (whatToReload == AAD_duck) { AAD_duck = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_duck.achx");}
        }
        /// <summary>
        /// The base call pauses the object's instructions, including any jump queued by
        /// InterpolateToState; the flag records that this happened.
        /// </summary>
        public override void Pause(FlatRedBall.Instructions.InstructionList instructions)
        {
            base.Pause(instructions);
            mIsPaused = true;
        }
        /// <summary>
        /// Exempts both the object and its sprite, because instructions on either would otherwise
        /// stop while paused.
        /// </summary>
        public virtual void SetToIgnorePausing()
        {
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.Bg_sprite);
        }
        /// <summary>
        /// Removes the sprite from the previous layer, if any, then adds it to the new one. When
        /// moving to null, it is added only if it is not already automatically updated. For
        /// example, a sprite leaving layer L for null is removed from L and, if still updated, is
        /// not added again.
        /// </summary>
        public virtual void MoveToLayer(FlatRedBall.Graphics.Layer layerToMoveTo)
        {
            FlatRedBall.Graphics.Layer layerBefore = LayerProvidedByContainer;
            if (layerBefore != null)
            {
                layerBefore.Remove(Bg_sprite);
            }
            if (layerToMoveTo != null || !FlatRedBall.SpriteManager.AutomaticallyUpdatedSprites.Contains(Bg_sprite))
            {
                FlatRedBall.SpriteManager.AddToLayer(Bg_sprite, layerToMoveTo);
            }
            LayerProvidedByContainer = layerToMoveTo;
        }
        /// <summary>
        /// Empty hook run at the end of AddToManagers, which ReAddToManagers and a constructor with
        /// addToManagers false do not reach.
        /// </summary>
        private void CustomInitialize()
        {
        }
        /// <summary>
        /// Empty hook run from Activity.
        /// </summary>
        private void CustomActivity()
        {
        }
        /// <summary>
        /// Empty hook run last in Destroy, after the object and sprite are out of the sprite
        /// manager.
        /// </summary>
        private void CustomDestroy()
        {
        }
        /// <summary>
        /// Empty hook run at the end of every LoadStaticContent call, whether or not anything was
        /// loaded.
        /// </summary>
        private static void CustomLoadStaticContent(string contentManagerName)
        {
        }
        #endregion
    }
}
