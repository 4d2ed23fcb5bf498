/*
 * Builds a screen entity from one sprite and one axis-aligned rectangle, both attached to the
 * entity so they follow its position. Construction loads a shared animation chain list once per
 * content manager, creates and configures the two children, and by default registers everything
 * with the sprite and shape managers and resets them to default values. Named presets in the
 * nested VariableState class can be applied at once through CurrentState, blended by
 * InterpolateBetween, or approached over time by InterpolateToState. InterpolateToState sets
 * velocities and rates, then schedules StopStateInterpolation to zero them and snap to the preset.
 * Static lists shared by every instance record which content managers have loaded the chain list
 * and when it may be released.
 */
#region Using Statements
using System;
using System.Collections.Generic;
using System.Linq;
using FlatRedBall;
using FlatRedBall.Graphics;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Audio;
using FlatRedBall.Performance.Measurement;
using FlatRedBall.Localization;

// Generated Usings
using Color = Microsoft.Xna.Framework.Color;
using Microsoft.Xna.Framework;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.Entities;
using FlatRedBall.Debugging;
using FlatRedBall.Utilities;
#endregion

namespace AADn.Entities
{
    /// <summary>
    /// Deriving from PositionedObject lets the sprite and rectangle be attached to the entity.
    /// Their offsets are then relative to it, and velocities set on the entity move both children
    /// with it.
    /// </summary>
    public class Button : PositionedObject, IDestroyable, IEntity
    {
        #region Fields
        
        /// <summary>
        /// Holds the last preset recorded by the CurrentState setter, StopStateInterpolation or
        /// InterpolateBetween, and is null until one of them runs. InterpolateBetween writes this
        /// field directly, so recording a state there does not re-apply the preset's values.
        /// </summary>
        private VariableState mCurrentState;
        
        /// <summary>
        /// Shared by every instance. LoadStaticContent assigns it, and PostInitialize and
        /// AssignCustomVariables hand it to the sprite as its animation chains. UnloadStaticContent
        /// sets it to null once no loaded content manager remains in the list.
        /// </summary>
        protected static FlatRedBall.Graphics.Animation.AnimationChainList AAD_button;
        /// <summary>
        /// Created in InitializeEntity before anything else touches it. Destroy and
        /// RemoveFromManagers still check it for null before removing it.
        /// </summary>
        private FlatRedBall.Sprite mButton_sprite;
        /// <summary>
        /// Created alongside the sprite. After PostInitialize its Parent is this entity, so every
        /// X/Y write below that branches on Parent goes to its relative offset.
        /// </summary>
        private FlatRedBall.Math.Geometry.AxisAlignedRectangle mButton_collision;
        /// <summary>
        /// Remembers the layer passed to AddToManagers, ReAddToManagers or MoveToLayer, where null
        /// means no layer. MoveToLayer reads it to know which layer to take the children out of
        /// before adding them to the new one.
        /// </summary>
        protected FlatRedBall.Graphics.Layer LayerProvidedByContainer = null;
        /// <summary>
        /// Set to true by Pause; nothing in this class sets it back to false.
        /// </summary>
        protected bool mIsPaused;
        #endregion
        #region Properties

        /// <summary>
        /// Static, so one name is shared by all instances. Each constructor, LoadStaticContent and
        /// PreloadStateContent overwrite it, so it holds the most recently supplied name, not the
        /// name used for a particular instance.
        /// </summary>
        public static string ContentManagerName { get; set;}

        /// <summary>
        /// Assigning a preset applies every field at once. The values come from the preset, and
        /// fields a preset leaves unset are 0 or null. For example, assigning clean_screen to an
        /// unattached entity moves it to X 0, Y 0, Z 0 and gives the sprite a null chain name.
        /// Assigning null only stores null and changes nothing else.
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
                    // An attached entity's absolute position is recomputed from its parent and
                    // relative values. Writing X would therefore not persist, so the relative
                    // value is set instead. The same choice is made separately for each axis
                    // below.
                    if (Parent == null)
                        this.X = mCurrentState.X;
                    else
                        RelativeX = mCurrentState.X;
                    if (Parent == null)
                        this.Y = mCurrentState.Y;
                    else
                        RelativeY = mCurrentState.Y;
                    if (Parent == null)
                        this.Z = mCurrentState.Z;
                    else
                        RelativeZ = mCurrentState.Z;
                    // Presets such as clean_screen, free_button and spawn_line set no chain name,
                    // so this passes null to the sprite for them.
                    this.Button_spriteCurrentChainName = mCurrentState.Button_spriteCurrentChainName;
                    this.Button_spriteAlpha = mCurrentState.Button_spriteAlpha;
                    // Height and width go straight to the rectangle; the preset's values are used
                    // unchanged, with no scaling.
                    this.Button_collisionHeight = mCurrentState.Button_collisionHeight;
                    this.Button_collisionWidth = mCurrentState.Button_collisionWidth;
                    // Once PostInitialize has attached the rectangle, this takes the relative
                    // branch, so Button_collisionY is an offset from the entity's position. For
                    // example, arsenal puts the rectangle 15 units above the entity's origin.
                    if (Button_collision.Parent == null)
                        this.Button_collisionY = mCurrentState.Button_collisionY;
                    else
                        Button_collision.RelativeY = mCurrentState.Button_collisionY;
                    if (Button_collision.Parent == null)
                        this.Button_collisionX = mCurrentState.Button_collisionX;
                    else
                        Button_collision.RelativeX = mCurrentState.Button_collisionX;
                }
            }
        }
        /// <summary>
        /// Callers can read the sprite but not replace it, because the setter is private.
        /// </summary>
        public FlatRedBall.Sprite Button_sprite
        {
            get
            {
                return mButton_sprite;
            }
            private set
            {
                mButton_sprite = value;
            }
        }
        /// <summary>
        /// Read-only to callers for the same reason. InitializeEntity and the other methods here
        /// use the backing field directly.
        /// </summary>
        public FlatRedBall.Math.Geometry.AxisAlignedRectangle Button_collision
        {
            get
            {
                return mButton_collision;
            }
            private set
            {
                mButton_collision = value;
            }
        }
        /// <summary>
        /// Reads and writes the sprite's current chain name. It needs Button_sprite to be non-null,
        /// which InitializeEntity ensures before any preset can be applied.
        /// </summary>
        public string Button_spriteCurrentChainName
        {
            get
            {
                return Button_sprite.CurrentChainName;
            }
            set
            {
                Button_sprite.CurrentChainName = value;
            }
        }
        /// <summary>
        /// Plain pass-through to the sprite's Alpha. InterpolateToState changes alpha over time
        /// through the sprite's AlphaRate instead of through this setter.
        /// </summary>
        public float Button_spriteAlpha
        {
            get
            {
                return Button_sprite.Alpha;
            }
            set
            {
                Button_sprite.Alpha = value;
            }
        }
        /// <summary>
        /// Pass-through to the rectangle's Height. InterpolateBetween and CurrentState both write
        /// it, but InterpolateToState never animates it.
        /// </summary>
        public float Button_collisionHeight
        {
            get
            {
                return Button_collision.Height;
            }
            set
            {
                Button_collision.Height = value;
            }
        }
        /// <summary>
        /// Pass-through to the rectangle's Width, with the same writers as Button_collisionHeight.
        /// </summary>
        public float Button_collisionWidth
        {
            get
            {
                return Button_collision.Width;
            }
            set
            {
                Button_collision.Width = value;
            }
        }
        /// <summary>
        /// Returns absolute Y while the rectangle is unattached and relative Y once attached. The
        /// same number therefore means a world position before PostInitialize and an offset from
        /// the entity after it.
        /// </summary>
        public float Button_collisionY
        {
            get
            {
                if (Button_collision.Parent == null)
                    return Button_collision.Y;
                else
                    return Button_collision.RelativeY;
            }
            set
            {
                // Writing follows the same rule as reading, so reading the value back after a
                // write returns what was written in both cases.
                if (Button_collision.Parent == null)
                    Button_collision.Y = value;
                else
                    Button_collision.RelativeY = value;
            }
        }
        /// <summary>
        /// Same absolute-or-relative rule as Button_collisionY, applied to X.
        /// </summary>
        public float Button_collisionX
        {
            get
            {
                if (Button_collision.Parent == null)
                    return Button_collision.X;
                else
                    return Button_collision.RelativeX;
            }
            set
            {
                if (Button_collision.Parent == null)
                    Button_collision.X = value;
                else
                    Button_collision.RelativeX = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs at the end of AddToManagers, so an instance built with addToManagers false reaches
        /// it only when AddToManagers is called later. The body is empty, so it currently does
        /// nothing.
        /// </summary>
        private void CustomInitialize()
        {
        }

        /// <summary>
        /// Called once from every Activity call. The body is empty.
        /// </summary>
        private void CustomActivity()
        {
        }

        /// <summary>
        /// Called at the end of Destroy, after the entity and its children have been removed from
        /// the managers.
        /// </summary>
        private void CustomDestroy()
        {
        }

        /// <summary>
        /// Called on every LoadStaticContent call, including calls for a content manager whose
        /// chain list was already loaded.
        /// </summary>
        private static void CustomLoadStaticContent(string contentManagerName)
        {
        }

        /// <summary>
        /// Uses the content manager of the screen current at construction and adds the instance to
        /// the managers. If ScreenManager.CurrentScreen is null, reading its ContentManagerName
        /// throws a NullReferenceException.
        /// </summary>
        public Button() 
			: this(FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, true)
        {
        }
        /// <summary>
        /// Passes true for addToManagers, so the entity is registered on no layer and reset to its
        /// defaults.
        /// </summary>
        public Button(string contentManagerName) 
			: this(contentManagerName, true)
        {
        }
        
        /// <summary>
        /// The shared ContentManagerName is set before InitializeEntity because InitializeEntity
        /// passes it on to LoadStaticContent. A null or empty name makes that call throw an
        /// ArgumentException.
        /// </summary>
        public Button(string contentManagerName, bool addToManagers) 
			: base()
        {
            ContentManagerName = contentManagerName;
            
            InitializeEntity(addToManagers);
        }

		/// <summary>
		/// Order matters here. The chain list is loaded first because PostInitialize hands
		/// AAD_button to the sprite. The children are created next so that PostInitialize can
		/// attach them. Registration with the managers comes last.
		/// </summary>
		protected virtual void InitializeEntity(bool addToManagers)
        {
            // Loads the shared chain list for the current content manager. A repeat call for a
            // manager already in LoadedContentManagers skips the loading step.
            LoadStaticContent(ContentManagerName);
                    
            mButton_sprite = new FlatRedBall.Sprite();
            // Names and CreationSource only label the new objects; nothing in this class reads
            // them back.
            mButton_sprite.Name = "Button_sprite";
            mButton_sprite.CreationSource = "Glue";
            mButton_collision = new FlatRedBall.Math.Geometry.AxisAlignedRectangle();
            mButton_collision.Name = "Button_collision";
            mButton_collision.CreationSource = "Glue";
            
            
            
            // Attaches both children and sets their starting values before any manager sees them.
            PostInitialize();
            if (addToManagers)
            {
                // Passing null places the sprite and rectangle on no layer.
                AddToManagers(null);
            }

        }
		/// <summary>
		/// Registers the same three objects as AddToManagers but skips AddToManagersBottomUp and
		/// CustomInitialize. Values set since the last registration are therefore kept instead of
		/// reset to defaults, which suits bringing back something that was taken out with
		/// RemoveFromManagers.
		/// </summary>
		public virtual void ReAddToManagers(FlatRedBall.Graphics.Layer layerToAddTo)
		{
		    LayerProvidedByContainer = layerToAddTo;
			// Registering the entity itself lets the sprite manager move it by its velocities and
			// update its attached children each frame.
			FlatRedBall.SpriteManager.AddPositionedObject(this);
			FlatRedBall.SpriteManager.AddToLayer(mButton_sprite, LayerProvidedByContainer);
			FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(mButton_collision, LayerProvidedByContainer, true);
        }



        /// <summary>
        /// Registers the entity and its children on the given layer, then resets them to default
        /// values and runs CustomInitialize. A preset assigned before this call loses its alpha,
        /// collision size and collision offsets. For example, an arsenal rectangle of 50 by 50 at Y
        /// offset 15 becomes 32 by 32 at offset 0.
        /// </summary>
        public virtual void AddToManagers (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            LayerProvidedByContainer = layerToAddTo;

            FlatRedBall.SpriteManager.AddPositionedObject(this);
			FlatRedBall.SpriteManager.AddToLayer(mButton_sprite, LayerProvidedByContainer);
			FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(mButton_collision, LayerProvidedByContainer, true);
			// Applies the defaults only after the objects have been added to the managers.
			AddToManagersBottomUp(layerToAddTo);
            CustomInitialize();
        }

        /// <summary>
        /// Called once per frame by whatever owns the entity. Movement from velocities and rates is
        /// applied by the managers, not here; this method only runs CustomActivity.
        /// </summary>
        public virtual void Activity()
        {
            
            CustomActivity();
        }
		
		/// <summary>
		/// Has an empty body, so edit-mode frames change nothing.
		/// </summary>
		public virtual void ActivityEditMode()
		{
		} 

        /// <summary>
        /// Removes the entity from the sprite manager and each child from its own manager, then
        /// runs CustomDestroy. The children stay attached and the fields keep their references.
        /// </summary>
        public virtual void Destroy()
        {
			FlatRedBall.SpriteManager.RemovePositionedObject(this);
			// The null checks let Destroy run even when a child was never created.
			if (mButton_sprite != null)
			{
				FlatRedBall.SpriteManager.RemoveSpriteOneWay(mButton_sprite);
			}
			if (mButton_collision != null)
			{
				FlatRedBall.Math.Geometry.ShapeManager.RemoveOneWay(mButton_collision);
			}

            CustomDestroy();
        }

        /// <summary>
        /// Attaches both children to the entity and gives them their starting values. The
        /// ShapeManager flag is saved, set to true for the setup, and then restored, so changing
        /// the rectangle's visibility here does not register it with the ShapeManager. Registration
        /// is left to AddToManagers.
        /// </summary>
        public virtual void PostInitialize ()
        {
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            // The Parent check skips children that are already attached. CopyAbsoluteToRelative
            // turns the current world position into the offset, and AttachTo is then told not to
            // recompute it. A child at the origin therefore ends up with offset 0, 0.
            if (mButton_sprite.Parent == null)
            {
                mButton_sprite.CopyAbsoluteToRelative();
                mButton_sprite.AttachTo(this, false);
            }
            // A texture scale of 1 sizes the sprite from its texture. AAD_button supplies the
            // animation chains that CurrentChainName later selects from.
            Button_sprite.TextureScale = 1;
            Button_sprite.AnimationChains = AAD_button;
            if (mButton_collision.Parent == null)
            {
                mButton_collision.CopyAbsoluteToRelative();
                mButton_collision.AttachTo(this, false);
            }
            // Default collision box of 32 by 32, hidden, and drawn violet if it is ever made
            // visible. AssignCustomVariables writes the same values again when the entity is added
            // to the managers.
            Button_collision.Width = 32f;
            Button_collision.Height = 32f;
            Button_collision.Visible = false;
            Button_collision.Color = Color.Violet;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }

        /// <summary>
        /// Its only step is resetting values to defaults; nothing here depends on the layer passed
        /// in.
        /// </summary>
        public virtual void AddToManagersBottomUp (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            AssignCustomVariables(false);
        }

        /// <summary>
        /// Unlike Destroy, the entity is switched to manual updating instead of being removed from
        /// the sprite manager, while the sprite and rectangle are removed from their managers.
        /// ReAddToManagers can register all three again.
        /// </summary>
        public virtual void RemoveFromManagers ()
        {
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
            if (mButton_sprite != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(Button_sprite);
            }
            if (mButton_collision != null)
            {
                FlatRedBall.Math.Geometry.ShapeManager.RemoveOneWay(Button_collision);
            }
        }
        /// <summary>
        /// Resets the children to default values: 32 by 32 rectangle at offset 0, 0, hidden, and a
        /// fully opaque sprite. Width and height are written twice, first directly and then through
        /// the properties, ending at 32 both times. The X and Y offsets land on relative values
        /// because the rectangle is attached by then.
        /// </summary>
        public virtual void AssignCustomVariables (bool callOnContainedElements)
        {
            Button_sprite.TextureScale = 1f;
            Button_sprite.AnimationChains = AAD_button;
            Button_collision.Width = 32f;
            Button_collision.Height = 32f;
            Button_collision.Visible = false;
            Button_collision.Color = Color.Violet;
            Button_spriteAlpha = 1f;
            Button_collisionHeight = 32f;
            Button_collisionWidth = 32f;
            Button_collisionY = 0f;
            Button_collisionX = 0f;
        }
        
        /// <summary>
        /// Updates dependencies first so that the entity's and children's absolute positions are
        /// current before automatic updating stops. Only the entity and the sprite are converted
        /// here.
        /// </summary>
        public virtual void ConvertToManuallyUpdated()
        {
            this.ForceUpdateDependenciesDeep();
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(Button_sprite);
        }
        
        /// <summary>
        /// Loads the shared chain list into the named content manager the first time that name is
        /// seen. It also registers UnloadStaticContent to run when that manager unloads, except for
        /// the global manager. Repeated calls with the same name skip both steps and only run
        /// CustomLoadStaticContent.
        /// </summary>
        public static void LoadStaticContent (string contentManagerName)
        {
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            // Null or empty names are rejected before any shared list is changed.
            if (string.IsNullOrEmpty(contentManagerName))
            {
                throw new ArgumentException("contentManagerName cannot be empty or null");
            }
            // Overwrites the shared name, so instances created afterwards by the parameterless
            // path still use the screen's own name.
            ContentManagerName = contentManagerName;
        
            // Stays false unless the chain file was not yet loaded in this manager before this
            // call.
            bool registerUnload = false;
            // LoadedContentManagers acts as a record of processed names. For example, constructing
            // two buttons with manager "A" loads the file on the first construction only.
            if (LoadedContentManagers.Contains(contentManagerName) == false)
            {
                LoadedContentManagers.Add(contentManagerName);
            
                // The lock guards mRegisteredUnloads. Checking it before adding keeps one unload
                // callback per manager name, registered under the key "ButtonStaticUnload".
                lock (mLockObject)
                {
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
                    {
                        FlatRedBall.FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("ButtonStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }
                // IsLoaded is checked before Load because Load leaves the file loaded either way.
                // This check is the only way to learn whether this call performed the first load.
                if (!FlatRedBall.FlatRedBallServices.IsLoaded<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_button.achx", ContentManagerName))
                {
                    registerUnload = true;
                }
                // AAD_button is replaced with the list from this manager, so it always reflects
                // the most recently processed manager name.
                AAD_button = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_button.achx", ContentManagerName);
            }
            // Repeats the guarded registration for a file that this call loaded. The
            // mRegisteredUnloads check stops a second callback for a name already registered
            // above.
            if (registerUnload && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
            {
                lock (mLockObject)
                {
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
                    {
                        FlatRedBall.FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("ButtonStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }
            }

			// The original name argument is passed on, which equals the shared ContentManagerName
			// set a few lines earlier.
			CustomLoadStaticContent(contentManagerName);
            // Restores the ShapeManager flag saved at the top of the method.
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }

        /// <summary>
        /// Runs when a registered content manager unloads. It removes the first entry of each list
        /// rather than looking up the unloading manager's name. The shared chain list is dropped
        /// only when no names remain. For example, after loads in "A" and "B", the first unload
        /// leaves one name and keeps AAD_button, and the second clears it.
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
                if (AAD_button != null)
                {
                    AAD_button = null;
                }
            }
        }

        /// <summary>
        /// Static and shared by all instances; this property only stores and returns the value.
        /// </summary>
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
        /// Starts a timed move toward a preset. Each animated value gets a rate equal to its
        /// distance to the target divided by secondsToTake. For example, Z 0 toward bt_exit's 3.6
        /// over 2 seconds gives a ZVelocity of 1.8. Chain name, collision size and any value
        /// without a rate here change only at the end, when StopStateInterpolation assigns the
        /// preset. A zero secondsToTake gives infinite or NaN rates, since float division does not
        /// throw.
        /// </summary>
        public Instruction InterpolateToState (VariableState stateToInterpolateTo, double secondsToTake)
        {
            // arsenal is the only preset that moves the rectangle upward, to an offset of 15. For
            // example, from offset 0 over 0.5 seconds the rate is 30 per second.
            if (stateToInterpolateTo == VariableState.arsenal)
            {
                if (Parent == null)
                    this.ZVelocity = (1.3f - this.Z) / (float)secondsToTake;
                else
                    this.RelativeZVelocity = (1.3f - this.RelativeZ) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (15f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (15f - Button_collision.RelativeY) / (float)secondsToTake;
                // Alpha is driven through AlphaRate. For example, from 0.5 to 1 over 0.25 seconds
                // gives a rate of 2 per second.
                Button_sprite.AlphaRate = (1f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bt_exit)
            {
                // bt_exit, bt_minus, bt_plus and bt_no share the same targets here: Z 3.6, alpha 1
                // and collision offset 0, 0.
                if (Parent == null)
                    this.ZVelocity = (3.6f - this.Z) / (float)secondsToTake;
                else
                    this.RelativeZVelocity = (3.6f - this.RelativeZ) / (float)secondsToTake;
                Button_sprite.AlphaRate = (1f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (0f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (0f - Button_collision.RelativeY) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bt_giveup)
            {
                // bt_giveup, bt_option, bt_policy and bt_start use a lower Z target of 3 with the
                // same alpha and offset targets.
                if (Parent == null)
                    this.ZVelocity = (3f - this.Z) / (float)secondsToTake;
                else
                    this.RelativeZVelocity = (3f - this.RelativeZ) / (float)secondsToTake;
                Button_sprite.AlphaRate = (1f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (0f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (0f - Button_collision.RelativeY) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bt_minus)
            {
                if (Parent == null)
                    this.ZVelocity = (3.6f - this.Z) / (float)secondsToTake;
                else
                    this.RelativeZVelocity = (3.6f - this.RelativeZ) / (float)secondsToTake;
                Button_sprite.AlphaRate = (1f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (0f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (0f - Button_collision.RelativeY) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bt_plus)
            {
                if (Parent == null)
                    this.ZVelocity = (3.6f - this.Z) / (float)secondsToTake;
                else
                    this.RelativeZVelocity = (3.6f - this.RelativeZ) / (float)secondsToTake;
                Button_sprite.AlphaRate = (1f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (0f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (0f - Button_collision.RelativeY) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bt_no)
            {
                if (Parent == null)
                    this.ZVelocity = (3.6f - this.Z) / (float)secondsToTake;
                else
                    this.RelativeZVelocity = (3.6f - this.RelativeZ) / (float)secondsToTake;
                Button_sprite.AlphaRate = (1f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (0f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (0f - Button_collision.RelativeY) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bt_ok)
            {
                // bt_ok is the only preset that also moves the entity vertically. For example,
                // from Y 0 over 1 second the entity moves at -310 per second.
                if (Parent == null)
                    this.YVelocity = (-310f - this.Y) / (float)secondsToTake;
                else
                    this.RelativeYVelocity = (-310f - this.RelativeY) / (float)secondsToTake;
                if (Parent == null)
                    this.ZVelocity = (3.6f - this.Z) / (float)secondsToTake;
                else
                    this.RelativeZVelocity = (3.6f - this.RelativeZ) / (float)secondsToTake;
                Button_sprite.AlphaRate = (1f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (0f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (0f - Button_collision.RelativeY) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bt_option)
            {
                if (Parent == null)
                    this.ZVelocity = (3f - this.Z) / (float)secondsToTake;
                else
                    this.RelativeZVelocity = (3f - this.RelativeZ) / (float)secondsToTake;
                Button_sprite.AlphaRate = (1f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (0f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (0f - Button_collision.RelativeY) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bt_policy)
            {
                if (Parent == null)
                    this.ZVelocity = (3f - this.Z) / (float)secondsToTake;
                else
                    this.RelativeZVelocity = (3f - this.RelativeZ) / (float)secondsToTake;
                Button_sprite.AlphaRate = (1f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (0f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (0f - Button_collision.RelativeY) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bt_start)
            {
                if (Parent == null)
                    this.ZVelocity = (3f - this.Z) / (float)secondsToTake;
                else
                    this.RelativeZVelocity = (3f - this.RelativeZ) / (float)secondsToTake;
                Button_sprite.AlphaRate = (1f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (0f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (0f - Button_collision.RelativeY) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.clean_screen)
            {
                // clean_screen and free_button fade the sprite out to alpha 0 and set no Z rate. Z
                // then jumps to the preset's unset value of 0 when StopStateInterpolation assigns
                // the state at the end.
                Button_sprite.AlphaRate = (0f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (0f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (0f - Button_collision.RelativeY) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.free_button)
            {
                Button_sprite.AlphaRate = (0f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (0f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (0f - Button_collision.RelativeY) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.spawn_line)
            {
                // spawn_line and aad_logo fade in to alpha 1 and, like the two fade-out presets,
                // animate no Z.
                Button_sprite.AlphaRate = (1f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (0f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (0f - Button_collision.RelativeY) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.aad_logo)
            {
                Button_sprite.AlphaRate = (1f - Button_spriteAlpha) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = (0f - Button_collisionY) / (float)secondsToTake;
                else
                    Button_collision.RelativeYVelocity = (0f - Button_collision.RelativeY) / (float)secondsToTake;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = (0f - Button_collisionX) / (float)secondsToTake;
                else
                    Button_collision.RelativeXVelocity = (0f - Button_collision.RelativeX) / (float)secondsToTake;
            }
            // Schedules StopStateInterpolation with the same preset at the current time plus
            // secondsToTake. A preset matching none of the branches above, including null, still
            // gets a stop instruction even though no rates were set.
            DelegateInstruction<VariableState> instruction = new DelegateInstruction<VariableState>(StopStateInterpolation, stateToInterpolateTo);
            instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + secondsToTake;
            // The instruction runs from the entity's own instruction list, so it fires only while
            // something processes that list, and it is subject to the same pausing rules.
            this.Instructions.Add(instruction);
            // The returned object is the same instruction that was just added to Instructions.
            return instruction;
        }
        /// <summary>
        /// Zeros exactly the rates that the matching InterpolateToState branch set, then assigns
        /// the preset so every value lands on its exact target. This corrects the small overshoot
        /// or shortfall left by frame timing. Passing a different preset than the one being
        /// approached zeros only that preset's rates. For example, stopping bt_exit during a move
        /// to bt_ok leaves the entity's YVelocity running.
        /// </summary>
        public void StopStateInterpolation (VariableState stateToStop)
        {
            if (stateToStop == VariableState.arsenal)
            {
                if (Parent == null)
                    this.ZVelocity = 0;
                else
                    this.RelativeZVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            else if (stateToStop == VariableState.bt_exit)
            {
                if (Parent == null)
                    this.ZVelocity = 0;
                else
                    this.RelativeZVelocity = 0;
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            else if (stateToStop == VariableState.bt_giveup)
            {
                if (Parent == null)
                    this.ZVelocity = 0;
                else
                    this.RelativeZVelocity = 0;
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            else if (stateToStop == VariableState.bt_minus)
            {
                if (Parent == null)
                    this.ZVelocity = 0;
                else
                    this.RelativeZVelocity = 0;
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            else if (stateToStop == VariableState.bt_plus)
            {
                if (Parent == null)
                    this.ZVelocity = 0;
                else
                    this.RelativeZVelocity = 0;
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            else if (stateToStop == VariableState.bt_no)
            {
                if (Parent == null)
                    this.ZVelocity = 0;
                else
                    this.RelativeZVelocity = 0;
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            else if (stateToStop == VariableState.bt_ok)
            {
                // bt_ok is the only branch that also stops the entity's vertical velocity,
                // matching the extra rate InterpolateToState set for it.
                if (Parent == null)
                    this.YVelocity = 0;
                else
                    this.RelativeYVelocity = 0;
                if (Parent == null)
                    this.ZVelocity = 0;
                else
                    this.RelativeZVelocity = 0;
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            else if (stateToStop == VariableState.bt_option)
            {
                if (Parent == null)
                    this.ZVelocity = 0;
                else
                    this.RelativeZVelocity = 0;
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            else if (stateToStop == VariableState.bt_policy)
            {
                if (Parent == null)
                    this.ZVelocity = 0;
                else
                    this.RelativeZVelocity = 0;
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            else if (stateToStop == VariableState.bt_start)
            {
                if (Parent == null)
                    this.ZVelocity = 0;
                else
                    this.RelativeZVelocity = 0;
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            else if (stateToStop == VariableState.clean_screen)
            {
                // The fade-only presets have no Z rate to clear, matching the branches in
                // InterpolateToState.
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            else if (stateToStop == VariableState.free_button)
            {
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            else if (stateToStop == VariableState.spawn_line)
            {
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            else if (stateToStop == VariableState.aad_logo)
            {
                Button_sprite.AlphaRate = 0;
                if (Button_collision.Parent == null)
                    Button_collision.YVelocity = 0;
                else
                    Button_collision.RelativeYVelocity = 0;
                if (Button_collision.Parent == null)
                    Button_collision.XVelocity = 0;
                else
                    Button_collision.RelativeXVelocity = 0;
            }
            // Assigning through the CurrentState setter writes every preset field, including those
            // never animated, such as chain name and collision size.
            CurrentState = stateToStop;
        }
        /// <summary>
        /// Blends two presets linearly as first times (1 - interpolationValue) plus second times
        /// interpolationValue. For example, bt_exit to bt_start at 0.5 gives Z = 3.6 × 0.5 + 3 ×
        /// 0.5 = 3.3. Only Z, Y, collision height, width, Y offset and sprite alpha are blended. X
        /// and the collision X offset are left alone. Values outside 0 to 1 extrapolate past either
        /// preset.
        /// </summary>
        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
        {
            #region Interpolate new state into temporary variables (NO actual instance values are modified here)
            // Every WillSet flag starts true and is never cleared, so each blended value is
            // written even when a preset does not define it. Values a branch leaves unassigned
            // stay at 0. For example, bt_exit to clean_screen at 0.5 gives Z = 3.6 × 0.5 + 0 × 0.5
            // = 1.8.
            float ZFirstValue= 0;
            float ZSecondValue= 0;
            bool ZWillSet= true;
            float Button_collisionHeightFirstValue= 0;
            float Button_collisionHeightSecondValue= 0;
            bool Button_collisionHeightWillSet= true;
            float Button_collisionWidthFirstValue= 0;
            float Button_collisionWidthSecondValue= 0;
            bool Button_collisionWidthWillSet= true;
            float Button_collisionYFirstValue= 0;
            float Button_collisionYSecondValue= 0;
            bool Button_collisionYWillSet= true;
            float YFirstValue= 0;
            float YSecondValue= 0;
            bool YWillSet= true;
            float Button_spriteAlphaFirstValue= 0;
            float Button_spriteAlphaSecondValue= 0;
            bool Button_spriteAlphaWillSet= true;
            // The chain name is taken from the first preset only while interpolationValue is below
            // 1, and from the second only at 1 or above. Exactly one of the two branches writes it
            // on any call.
            if (firstState == VariableState.arsenal)
            {
                ZFirstValue = 1.3f;
                if(interpolationValue < 1)
                    this.Button_spriteCurrentChainName = "arsenal";
                Button_collisionHeightFirstValue = 50f;
                Button_collisionWidthFirstValue = 50f;
                Button_collisionYFirstValue = 15f;
            }
            else if (firstState == VariableState.bt_exit)
            {
                ZFirstValue = 3.6f;
                if(interpolationValue < 1)
                    this.Button_spriteCurrentChainName = "bt_exit";
                Button_collisionHeightFirstValue = 112f;
                Button_collisionWidthFirstValue = 115f;
            }
            else if (firstState == VariableState.bt_giveup)
            {
                ZFirstValue = 3f;
                if(interpolationValue < 1)
                    this.Button_spriteCurrentChainName = "bt_giveup";
                Button_collisionHeightFirstValue = 40f;
                Button_collisionWidthFirstValue = 50f;
            }
            else if (firstState == VariableState.bt_minus)
            {
                ZFirstValue = 3.6f;
                if(interpolationValue < 1)
                    this.Button_spriteCurrentChainName = "bt_minus";
                Button_collisionHeightFirstValue = 50f;
                Button_collisionWidthFirstValue = 50f;
            }
            else if (firstState == VariableState.bt_plus)
            {
                ZFirstValue = 3.6f;
                if(interpolationValue < 1)
                    this.Button_spriteCurrentChainName = "bt_plus";
                Button_collisionHeightFirstValue = 50f;
                Button_collisionWidthFirstValue = 50f;
            }
            else if (firstState == VariableState.bt_no)
            {
                ZFirstValue = 3.6f;
                if(interpolationValue < 1)
                    this.Button_spriteCurrentChainName = "bt_no";
                Button_collisionHeightFirstValue = 50f;
                Button_collisionWidthFirstValue = 90f;
            }
            else if (firstState == VariableState.bt_ok)
            {
                // bt_ok is the only first state that defines a Y value; all others leave Y at 0.
                YFirstValue = -310f;
                ZFirstValue = 3.6f;
                if(interpolationValue < 1)
                    this.Button_spriteCurrentChainName = "bt_ok";
                Button_collisionHeightFirstValue = 50f;
                Button_collisionWidthFirstValue = 90f;
            }
            else if (firstState == VariableState.bt_option)
            {
                ZFirstValue = 3f;
                if(interpolationValue < 1)
                    this.Button_spriteCurrentChainName = "bt_option";
                Button_collisionHeightFirstValue = 112f;
                Button_collisionWidthFirstValue = 115f;
            }
            else if (firstState == VariableState.bt_policy)
            {
                ZFirstValue = 3f;
                if(interpolationValue < 1)
                    this.Button_spriteCurrentChainName = "bt_policy";
                Button_collisionHeightFirstValue = 112f;
                Button_collisionWidthFirstValue = 115f;
            }
            else if (firstState == VariableState.bt_start)
            {
                ZFirstValue = 3f;
                if(interpolationValue < 1)
                    this.Button_spriteCurrentChainName = "bt_start";
                Button_collisionHeightFirstValue = 112f;
                Button_collisionWidthFirstValue = 115f;
            }
            else if (firstState == VariableState.clean_screen)
            {
                // clean_screen and free_button are the only presets that assign an alpha value
                // here, and they assign 0.
                Button_spriteAlphaFirstValue = 0f;
                Button_collisionHeightFirstValue = 20f;
                Button_collisionWidthFirstValue = 400f;
            }
            else if (firstState == VariableState.free_button)
            {
                Button_spriteAlphaFirstValue = 0f;
                Button_collisionHeightFirstValue = 70f;
                Button_collisionWidthFirstValue = 50f;
            }
            else if (firstState == VariableState.spawn_line)
            {
                Button_collisionHeightFirstValue = 10f;
                Button_collisionWidthFirstValue = 480f;
            }
            else if (firstState == VariableState.aad_logo)
            {
                if(interpolationValue < 1)
                    this.Button_spriteCurrentChainName = "aad_logo";
            }
            // Mirrors the first-state branches with the same preset numbers, written into the
            // second-value variables.
            if (secondState == VariableState.arsenal)
            {
                ZSecondValue = 1.3f;
                if(interpolationValue >= 1)
                    this.Button_spriteCurrentChainName = "arsenal";
                Button_collisionHeightSecondValue = 50f;
                Button_collisionWidthSecondValue = 50f;
                Button_collisionYSecondValue = 15f;
            }
            else if (secondState == VariableState.bt_exit)
            {
                ZSecondValue = 3.6f;
                if(interpolationValue >= 1)
                    this.Button_spriteCurrentChainName = "bt_exit";
                Button_collisionHeightSecondValue = 112f;
                Button_collisionWidthSecondValue = 115f;
            }
            else if (secondState == VariableState.bt_giveup)
            {
                ZSecondValue = 3f;
                if(interpolationValue >= 1)
                    this.Button_spriteCurrentChainName = "bt_giveup";
                Button_collisionHeightSecondValue = 40f;
                Button_collisionWidthSecondValue = 50f;
            }
            else if (secondState == VariableState.bt_minus)
            {
                ZSecondValue = 3.6f;
                if(interpolationValue >= 1)
                    this.Button_spriteCurrentChainName = "bt_minus";
                Button_collisionHeightSecondValue = 50f;
                Button_collisionWidthSecondValue = 50f;
            }
            else if (secondState == VariableState.bt_plus)
            {
                ZSecondValue = 3.6f;
                if(interpolationValue >= 1)
                    this.Button_spriteCurrentChainName = "bt_plus";
                Button_collisionHeightSecondValue = 50f;
                Button_collisionWidthSecondValue = 50f;
            }
            else if (secondState == VariableState.bt_no)
            {
                ZSecondValue = 3.6f;
                if(interpolationValue >= 1)
                    this.Button_spriteCurrentChainName = "bt_no";
                Button_collisionHeightSecondValue = 50f;
                Button_collisionWidthSecondValue = 90f;
            }
            else if (secondState == VariableState.bt_ok)
            {
                YSecondValue = -310f;
                ZSecondValue = 3.6f;
                if(interpolationValue >= 1)
                    this.Button_spriteCurrentChainName = "bt_ok";
                Button_collisionHeightSecondValue = 50f;
                Button_collisionWidthSecondValue = 90f;
            }
            else if (secondState == VariableState.bt_option)
            {
                ZSecondValue = 3f;
                if(interpolationValue >= 1)
                    this.Button_spriteCurrentChainName = "bt_option";
                Button_collisionHeightSecondValue = 112f;
                Button_collisionWidthSecondValue = 115f;
            }
            else if (secondState == VariableState.bt_policy)
            {
                ZSecondValue = 3f;
                if(interpolationValue >= 1)
                    this.Button_spriteCurrentChainName = "bt_policy";
                Button_collisionHeightSecondValue = 112f;
                Button_collisionWidthSecondValue = 115f;
            }
            else if (secondState == VariableState.bt_start)
            {
                ZSecondValue = 3f;
                if(interpolationValue >= 1)
                    this.Button_spriteCurrentChainName = "bt_start";
                Button_collisionHeightSecondValue = 112f;
                Button_collisionWidthSecondValue = 115f;
            }
            else if (secondState == VariableState.clean_screen)
            {
                Button_spriteAlphaSecondValue = 0f;
                Button_collisionHeightSecondValue = 20f;
                Button_collisionWidthSecondValue = 400f;
            }
            else if (secondState == VariableState.free_button)
            {
                Button_spriteAlphaSecondValue = 0f;
                Button_collisionHeightSecondValue = 70f;
                Button_collisionWidthSecondValue = 50f;
            }
            else if (secondState == VariableState.spawn_line)
            {
                Button_collisionHeightSecondValue = 10f;
                Button_collisionWidthSecondValue = 480f;
            }
            else if (secondState == VariableState.aad_logo)
            {
                if(interpolationValue >= 1)
                    this.Button_spriteCurrentChainName = "aad_logo";
            }
            #endregion

            #region Apply interpolated values to actual instance values
            // Position values go to relative coordinates when the entity is attached, for the same
            // reason as in the CurrentState setter.
            if (ZWillSet)
            {
                if (Parent == null)
                    this.Z =  ZFirstValue* (1 - interpolationValue) + ZSecondValue * interpolationValue;
                else
                    this.RelativeZ =  ZFirstValue* (1 - interpolationValue) + ZSecondValue * interpolationValue;
            }
            if (Button_collisionHeightWillSet)
            {
                // Height and width do not depend on Parent, so they are written straight through
                // the properties.
                Button_collisionHeight =  Button_collisionHeightFirstValue* (1 - interpolationValue) + Button_collisionHeightSecondValue * interpolationValue;
            }
            if (Button_collisionWidthWillSet)
            {
                Button_collisionWidth =  Button_collisionWidthFirstValue* (1 - interpolationValue) + Button_collisionWidthSecondValue * interpolationValue;
            }
            if (Button_collisionYWillSet)
            {
                // Both branches reach the rectangle's relative Y once it is attached, because
                // Button_collisionY makes the same choice internally.
                if (Button_collision.Parent == null)
                    Button_collisionY =  Button_collisionYFirstValue* (1 - interpolationValue) + Button_collisionYSecondValue * interpolationValue;
                else
                    Button_collision.RelativeY =  Button_collisionYFirstValue* (1 - interpolationValue) + Button_collisionYSecondValue * interpolationValue;
            }
            if (YWillSet)
            {
                if (Parent == null)
                    this.Y =  YFirstValue* (1 - interpolationValue) + YSecondValue * interpolationValue;
                else
                    this.RelativeY =  YFirstValue* (1 - interpolationValue) + YSecondValue * interpolationValue;
            }
            if (Button_spriteAlphaWillSet)
            {
                Button_spriteAlpha =  Button_spriteAlphaFirstValue* (1 - interpolationValue) + Button_spriteAlphaSecondValue * interpolationValue;
            }
            // The state is recorded directly in the field, bypassing the CurrentState setter,
            // which would overwrite the blended values with the preset's own. For example, at 0.3
            // the first preset is recorded, and at 1 the second.
            if(interpolationValue < 1)
            {
                this.mCurrentState = firstState;
            }
            else
            {
                this.mCurrentState = secondState;
            }
            #endregion

        }
		/// <summary>
		/// Only records the content manager name in the shared static; no content is loaded here.
		/// </summary>
		public static void PreloadStateContent (VariableState state, string contentManagerName)
		{
			ContentManagerName = contentManagerName;
		}

        #region Methods - Statics

        #region File Loading

        /// <summary>
        /// Returns the same object as GetFile for the same name.
        /// </summary>
        [Obsolete("Use GetFile instead")]
        public static object GetStaticMember (string memberName)
        {
            switch(memberName)
            {
                case  "AAD_button":
                    return AAD_button;
            }
            return null;
        }
        /// <summary>
        /// Maps the one known name to the shared chain list. Any other name returns null, and so
        /// does null itself, because a null string matches no case label.
        /// </summary>
        public static object GetFile (string memberName)
        {
            switch(memberName)
            {
                case  "AAD_button":
                    return AAD_button;
            }
            return null;
        }
        /// <summary>
        /// Private instance form of the same lookup, also returning the static list.
        /// </summary>
        object GetMember (string memberName)
        {
            switch(memberName)
            {
                case  "AAD_button":
                    return AAD_button;
            }
            return null;
        }
        /// <summary>
        /// Both checks compare references. When the argument is the current shared list, that list
        /// is unloaded from the manager named "Global" and loaded again, replacing AAD_button.
        /// </summary>
        public static void Reload (object whatToReload)
        {
            if (whatToReload == AAD_button) { FlatRedBall.FlatRedBallServices.GetContentManagerByName("Global").UnloadAsset<FlatRedBall.Graphics.Animation.AnimationChainList>(AAD_button); }
            if (whatToReload == AAD_button) { AAD_button = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_button.achx"); }
        }

        #endregion

        #endregion
        /// <summary>
        /// The base class handles pausing of the entity's instructions; this override additionally
        /// records that the entity has been paused.
        /// </summary>
        public override void Pause (FlatRedBall.Instructions.InstructionList instructions)
        {
            base.Pause(instructions);
            mIsPaused = true;
        }



        /// <summary>
        /// Registers the entity and both children with the instruction manager's ignore-pausing
        /// list, so a later pause leaves all three running.
        /// </summary>
        public virtual void SetToIgnorePausing ()
        {
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(Button_sprite);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(Button_collision);
        }
        
        /// <summary>
        /// Moves both children from the remembered layer to the new one, then remembers the new
        /// layer. A null target means no layer.
        /// </summary>
        public virtual void MoveToLayer (FlatRedBall.Graphics.Layer layerToMoveTo)
        {
            FlatRedBall.Graphics.Layer layerToRemoveFrom = LayerProvidedByContainer;
            if (layerToRemoveFrom != null)
            {
                // Removal from the old layer runs only when one was recorded. Children that were
                // never on a layer are not touched here.
                layerToRemoveFrom.Remove(mButton_sprite);
            }
            // The sprite is re-added when there is a target layer, or when it is not yet
            // automatically updated. Moving to no layer while the sprite is already automatically
            // updated therefore leaves it managed and on no layer without adding it twice.
            if (layerToMoveTo != null || !FlatRedBall.SpriteManager.AutomaticallyUpdatedSprites.Contains(mButton_sprite))
            {
                FlatRedBall.SpriteManager.AddToLayer(mButton_sprite, layerToMoveTo);
            }
            if (layerToRemoveFrom != null)
            {
                layerToRemoveFrom.Remove(mButton_collision);
            }
            // The rectangle is added unconditionally, including when layerToMoveTo is null.
            FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(mButton_collision, layerToMoveTo, true);
            LayerProvidedByContainer = layerToMoveTo;
        }
        #endregion
        #region Static variables

        /// <summary>
        /// Serializes the check-then-add on mRegisteredUnloads in LoadStaticContent.
        /// </summary>
        private static object mLockObject = new object();
        /// <summary>
        /// Names of content managers that already have UnloadStaticContent registered; the global
        /// manager is never added.
        /// </summary>
        private static List<string> mRegisteredUnloads = new List<string>();
        /// <summary>
        /// Names that LoadStaticContent has processed, including the global manager.
        /// UnloadStaticContent counts these to decide when to drop the shared chain list.
        /// </summary>
        private static List<string> LoadedContentManagers = new List<string>();
        /// <summary>
        /// Backing store for LoadingState, shared by all instances.
        /// </summary>
        private static VariableState mLoadingState = null;

        #endregion Static Variables

        /// <summary>
        /// A bag of values for one preset. Fields left out of an initializer are 0 or null, and the
        /// CurrentState setter writes them all. InterpolateToState and InterpolateBetween use their
        /// own literal copies of these numbers, so changing a preset here changes only CurrentState
        /// and StopStateInterpolation unless the literals are changed too.
        /// </summary>
        public class VariableState
        {
            /// <summary>
            /// Each preset's Name equals its key in AllStates.
            /// </summary>
            public string Name;
            public float X;
            public float Y;
            public float Z;
            public string Button_spriteCurrentChainName;
            public float Button_spriteAlpha;
            public float Button_collisionHeight;
            public float Button_collisionWidth;
            public float Button_collisionY;
            public float Button_collisionX;

            /// <summary>
            /// The only preset with a nonzero collision Y offset, and the only one with Z 1.3.
            /// </summary>
            public static VariableState arsenal = new VariableState{ Name = "arsenal", Z = 1.3f, Button_spriteCurrentChainName = "arsenal", Button_spriteAlpha = 1f, Button_collisionHeight = 50f, Button_collisionWidth = 50f, Button_collisionY = 15f, Button_collisionX = 0f};
            public static VariableState bt_exit = new VariableState{ Name = "bt_exit", Z = 3.6f, Button_spriteCurrentChainName = "bt_exit", Button_spriteAlpha = 1f, Button_collisionHeight = 112f, Button_collisionWidth = 115f, Button_collisionY = 0f, Button_collisionX = 0f};
            public static VariableState bt_giveup = new VariableState{ Name = "bt_giveup", Z = 3f, Button_spriteCurrentChainName = "bt_giveup", Button_spriteAlpha = 1f, Button_collisionHeight = 40f, Button_collisionWidth = 50f, Button_collisionY = 0f, Button_collisionX = 0f};
            public static VariableState bt_minus = new VariableState{ Name = "bt_minus", Z = 3.6f, Button_spriteCurrentChainName = "bt_minus", Button_spriteAlpha = 1f, Button_collisionHeight = 50f, Button_collisionWidth = 50f, Button_collisionY = 0f, Button_collisionX = 0f};
            public static VariableState bt_plus = new VariableState{ Name = "bt_plus", Z = 3.6f, Button_spriteCurrentChainName = "bt_plus", Button_spriteAlpha = 1f, Button_collisionHeight = 50f, Button_collisionWidth = 50f, Button_collisionY = 0f, Button_collisionX = 0f};
            public static VariableState bt_no = new VariableState{ Name = "bt_no", Z = 3.6f, Button_spriteCurrentChainName = "bt_no", Button_spriteAlpha = 1f, Button_collisionHeight = 50f, Button_collisionWidth = 90f, Button_collisionY = 0f, Button_collisionX = 0f};
            /// <summary>
            /// The only preset that sets the entity's Y, placing it 310 units below its parent or
            /// origin.
            /// </summary>
            public static VariableState bt_ok = new VariableState{ Name = "bt_ok", Y = -310f, Z = 3.6f, Button_spriteCurrentChainName = "bt_ok", Button_spriteAlpha = 1f, Button_collisionHeight = 50f, Button_collisionWidth = 90f, Button_collisionY = 0f, Button_collisionX = 0f};
            public static VariableState bt_option = new VariableState{ Name = "bt_option", Z = 3f, Button_spriteCurrentChainName = "bt_option", Button_spriteAlpha = 1f, Button_collisionHeight = 112f, Button_collisionWidth = 115f, Button_collisionY = 0f, Button_collisionX = 0f};
            public static VariableState bt_policy = new VariableState{ Name = "bt_policy", Z = 3f, Button_spriteCurrentChainName = "bt_policy", Button_spriteAlpha = 1f, Button_collisionHeight = 112f, Button_collisionWidth = 115f, Button_collisionY = 0f, Button_collisionX = 0f};
            public static VariableState bt_start = new VariableState{ Name = "bt_start", Z = 3f, Button_spriteCurrentChainName = "bt_start", Button_spriteAlpha = 1f, Button_collisionHeight = 112f, Button_collisionWidth = 115f, Button_collisionY = 0f, Button_collisionX = 0f};
            /// <summary>
            /// No Z, Y or chain name is set, so applying this preset sets Z to 0 and the chain name
            /// to null, with a transparent sprite.
            /// </summary>
            public static VariableState clean_screen = new VariableState{ Name = "clean_screen", Button_spriteAlpha = 0f, Button_collisionHeight = 20f, Button_collisionWidth = 400f, Button_collisionY = 0f, Button_collisionX = 0f};
            public static VariableState free_button = new VariableState{ Name = "free_button", Button_spriteAlpha = 0f, Button_collisionHeight = 70f, Button_collisionWidth = 50f, Button_collisionY = 0f, Button_collisionX = 0f};
            /// <summary>
            /// Sets no chain name, so applying it passes null to the sprite while keeping it
            /// opaque. The wide, short box is 480 by 10.
            /// </summary>
            public static VariableState spawn_line = new VariableState{ Name = "spawn_line", Button_spriteAlpha = 1f, Button_collisionHeight = 10f, Button_collisionWidth = 480f, Button_collisionY = 0f, Button_collisionX = 0f};
            /// <summary>
            /// Keeps the default 32 by 32 box but sets no Z, so applying it sets Z to 0.
            /// </summary>
            public static VariableState aad_logo = new VariableState{ Name = "aad_logo", Button_spriteCurrentChainName = "aad_logo", Button_spriteAlpha = 1f, Button_collisionHeight = 32f, Button_collisionWidth = 32f, Button_collisionY = 0f, Button_collisionX = 0f};

            /// <summary>
            /// Looks up presets by name. A new preset has to be added here, to the static fields
            /// and to the branches of InterpolateToState, StopStateInterpolation and both switches
            /// in InterpolateBetween; otherwise it is applied only through CurrentState.
            /// </summary>
            public static Dictionary< string, VariableState > AllStates = new Dictionary< string, VariableState >
            {
                {"arsenal", arsenal},
                {"bt_exit", bt_exit},
                {"bt_giveup", bt_giveup},
                {"bt_minus", bt_minus},
                {"bt_plus", bt_plus},
                {"bt_no", bt_no},
                {"bt_ok", bt_ok},
                {"bt_option", bt_option},
                {"bt_policy", bt_policy},
                {"bt_start", bt_start},
                {"clean_screen", clean_screen},
                {"free_button", free_button},
                {"spawn_line", spawn_line},
                {"aad_logo", aad_logo},
            };
        }
    }

}
