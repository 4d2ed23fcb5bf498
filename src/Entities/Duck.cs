/*
 * Builds a game entity from one animated sprite and two hidden axis-aligned rectangles attached to
 * it. Its animation chain list is static: LoadStaticContent loads it once per content manager name
 * and registers UnloadStaticContent to clear the shared reference. Constructors run
 * InitializeEntity, which loads that content, creates and configures the children, and by default
 * registers all of them with the sprite and shape managers. Nested VariableState instances pair a
 * Z value with a chain name. CurrentState applies one at once, InterpolateToState moves Z toward
 * it and schedules StopStateInterpolation to land on it, and InterpolateBetween picks one chain by
 * threshold.
 */
using FlatRedBall;
using FlatRedBall.Instructions;
using FlatRedBall.Entities;
using FlatRedBall.Graphics;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Audio;
using FlatRedBall.Math;
using FlatRedBall.Math.Collision;
using FlatRedBall.Math.Geometry;
using FlatRedBall.TileCollisions;
using Microsoft.Xna.Framework;

namespace AADn.Entities
{
    public partial class Duck : PositionedObject, IDestroyable, IEntity
    {
        // This is made global so that static lazy-loaded content can access it.
        public static string ContentManagerName { get; set; }

        /// <summary>
        /// Backing field for CurrentState. It starts null and stays null until a state is assigned,
        /// because neither construction nor AssignCustomVariables sets it, even though both set the
        /// afro_st_F chain on the sprite. InterpolateBetween writes this field directly, so a state
        /// recorded that way has not had its Z applied through the setter.
        /// </summary>
        private VariableState mCurrentState;
        /// <summary>
        /// Animation chain list shared by every Duck instance. LoadStaticContent assigns it from
        /// the content manager being loaded, UnloadStaticContent nulls it once no content manager
        /// names remain, and Reload replaces it. PostInitialize and AssignCustomVariables hand it
        /// to the sprite, so it must be loaded before either runs. Reassigning this field does not
        /// update sprites that were already given the earlier list.
        /// </summary>
        protected static FlatRedBall.Graphics.Animation.AnimationChainList AAD_duck;
        /// <summary>
        /// The visible part of the entity. InitializeEntity creates it and PostInitialize attaches
        /// it to the entity. Its current chain name is what CurrentState and the interpolation
        /// methods change.
        /// </summary>
        private FlatRedBall.Sprite mDuck_sprite;
        /// <summary>
        /// Hidden rectangle, 34 by 40 units, centred 25 units along the entity's Y axis.
        /// PostInitialize and AssignCustomVariables both set these values, so a change to its size
        /// or offset has to be made in both places.
        /// </summary>
        private FlatRedBall.Math.Geometry.AxisAlignedRectangle mDuck_collision;
        /// <summary>
        /// Second hidden rectangle, 50 by 50 units at the same offset, so it fully encloses the
        /// collision rectangle. Its relative X runs from -25 to 25 and its Y from 0 to 50, against
        /// -17 to 17 and 5 to 45 for the collision rectangle.
        /// </summary>
        private FlatRedBall.Math.Geometry.AxisAlignedRectangle mDuck_tab;
        /// <summary>
        /// Layer the children were last placed on by AddToManagers, ReAddToManagers or MoveToLayer;
        /// null means the default, unlayered lists. MoveToLayer reads it to take the children off
        /// that layer before adding them to the new one, so it has to stay in step with where the
        /// children actually are.
        /// </summary>
        protected FlatRedBall.Graphics.Layer LayerProvidedByContainer;
        /// <summary>
        /// Raised by Pause after the base class has paused the given instruction list.
        /// </summary>
        protected bool mIsPaused;

        /// <summary>
        /// Hook that AddToManagers calls last, after the defaults from AssignCustomVariables are in
        /// place. An entity built with addToManagers false does not run it until AddToManagers is
        /// called, and ReAddToManagers never runs it.
        /// </summary>
        private void CustomInitialize()
        {
        }

        /// <summary>
        /// Hook run by Activity each time Activity is called; it is the only work Activity does for
        /// this entity.
        /// </summary>
        private void CustomActivity()
        {
        }

        /// <summary>
        /// Hook run at the end of Destroy, after the entity and its three children have been taken
        /// out of the managers.
        /// </summary>
        private void CustomDestroy()
        {
        }

        /// <summary>
        /// Hook run by LoadStaticContent on every call, after the shared list is loaded or found
        /// already loaded, and while shape auto-adding is still suppressed.
        /// </summary>
        private static void CustomLoadStaticContent(string contentManagerName)
        {
        }

        /// <summary>
        /// Applies a state immediately. The setter copies the state's Z and chain name onto the
        /// entity and its sprite. The getter returns only the last object stored, which
        /// InterpolateBetween and StopStateInterpolation also write.
        /// </summary>
        public VariableState CurrentState
        {
            get { return mCurrentState; }
            set
            {
                mCurrentState = value;
                // Assigning null only clears the stored state; Z and the sprite's chain keep their
                // current values.
                if (value != null)
                {
                    // An attached entity's placement comes from its relative values, so the
                    // state's Z goes to RelativeZ when there is a parent and to Z otherwise.
                    // Example: the afro_knock state sets Z to 0.21 on an unparented Duck, and
                    // RelativeZ to 0.21 on a Duck with a parent.
                    if (Parent == null)
                        Z = value.Z;
                    else
                        RelativeZ = value.Z;
                    // Goes through the pass-through property to the sprite, so this setter needs
                    // Duck_sprite to exist. Assigning a state before InitializeEntity has created
                    // the sprite would throw a NullReferenceException.
                    Duck_spriteCurrentChainName = value.Duck_spriteCurrentChainName;
                }
            }
        }

        /// <summary>
        /// Only InitializeEntity assigns the sprite, through the private setter. Callers can read
        /// and change the sprite but cannot replace it.
        /// </summary>
        public FlatRedBall.Sprite Duck_sprite
        {
            get { return mDuck_sprite; }
            private set { mDuck_sprite = value; }
        }

        /// <summary>
        /// Read-only to callers. The rectangle is created in InitializeEntity and sized in
        /// PostInitialize.
        /// </summary>
        public FlatRedBall.Math.Geometry.AxisAlignedRectangle Duck_collision
        {
            get { return mDuck_collision; }
            private set { mDuck_collision = value; }
        }

        /// <summary>
        /// Same pattern as Duck_collision, for the larger enclosing rectangle.
        /// </summary>
        public FlatRedBall.Math.Geometry.AxisAlignedRectangle Duck_tab
        {
            get { return mDuck_tab; }
            private set { mDuck_tab = value; }
        }

        /// <summary>
        /// Reads and writes the sprite's CurrentChainName with no caching, so a value set here
        /// shows at once through the sprite, and the other way round. Names are expected to match
        /// chains in the loaded list, such as the afro_st_F default.
        /// </summary>
        public string Duck_spriteCurrentChainName
        {
            get { return Duck_sprite.CurrentChainName; }
            set { Duck_sprite.CurrentChainName = value; }
        }

        /// <summary>
        /// Constructor that initializes the Entity according to its default values as set in the Entity. 
        /// </summary>
        public Duck()
            : this(FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, true)
        {
        }

        /// <summary>
        /// Builds the entity with the given content manager name and registers it with the managers
        /// straight away.
        /// </summary>
        public Duck(string contentManagerName) :
            this(contentManagerName, true)
        {
        }

        /// <summary>
        /// Stores the name in the static ContentManagerName, so every construction overwrites the
        /// value seen by all Duck instances; it then initializes. A null or empty name reaches
        /// LoadStaticContent and makes it throw ArgumentException.
        /// </summary>
        public Duck(string contentManagerName, bool addToManagers)
        {
            ContentManagerName = contentManagerName;
            InitializeEntity(addToManagers);
        }

        /// <summary>
        /// Order matters here. Static content comes first because PostInitialize gives AAD_duck to
        /// the sprite. The children are created next because PostInitialize attaches and sizes
        /// them. Registration comes last, so the children are already attached and configured when
        /// the managers receive them. With addToManagers false the entity is fully built but not
        /// registered, and CustomInitialize waits until AddToManagers is called.
        /// </summary>
        protected virtual void InitializeEntity(bool addToManagers)
        {
            // Loads or reuses the chain list for the name the constructor just stored. The
            // parameterless constructor passes the current screen's content manager name here.
            LoadStaticContent(ContentManagerName);
            Duck_sprite = new FlatRedBall.Sprite();
            Duck_sprite.Name = "Duck_sprite";
            Duck_sprite.CreationSource = "Glue";

            Duck_collision = new FlatRedBall.Math.Geometry.AxisAlignedRectangle();
            Duck_collision.Name = "Duck_collision";
            Duck_collision.CreationSource = "Glue";

            Duck_tab = new FlatRedBall.Math.Geometry.AxisAlignedRectangle();
            Duck_tab.Name = "Duck_tab";
            Duck_tab.CreationSource = "Glue";


            // Configures and attaches the children before any manager sees them. PostInitialize
            // also suppresses shape auto-adding while it sets Visible.
            PostInitialize();
            if (addToManagers)
            {
                // A null layer puts the sprite and rectangles in the default, unlayered lists.
                AddToManagers(null);
            }
        }
        /// <summary>
        /// Repeats the registration part of AddToManagers but skips AddToManagersBottomUp and
        /// CustomInitialize. Sizes, offsets, chain name and Z are left as they are, and custom
        /// setup does not run a second time. It pairs with RemoveFromManagers for taking an entity
        /// out of the managers and putting it back.
        /// </summary>
        public virtual void ReAddToManagers (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            LayerProvidedByContainer = layerToAddTo;
            // Registers the entity itself with the SpriteManager, which applies its velocities
            // each frame. The ZVelocity set by InterpolateToState only moves Z while the entity is
            // registered this way.
            FlatRedBall.SpriteManager.AddPositionedObject(this);
            FlatRedBall.SpriteManager.AddToLayer(Duck_sprite, LayerProvidedByContainer);
            // The rectangles are added to the same layer as the sprite, so
            // LayerProvidedByContainer describes all three children and MoveToLayer can later move
            // them together.
            FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(Duck_collision, LayerProvidedByContainer, true);
            FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(Duck_tab, LayerProvidedByContainer, true);


        }

        /// <summary>
        /// First-time registration. It records the layer and registers the entity and its three
        /// children, then resets the default variables, and finally runs CustomInitialize.
        /// </summary>
        public virtual void AddToManagers (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            LayerProvidedByContainer = layerToAddTo;
            FlatRedBall.SpriteManager.AddPositionedObject(this);
            FlatRedBall.SpriteManager.AddToLayer(Duck_sprite, LayerProvidedByContainer);
            FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(Duck_collision, LayerProvidedByContainer, true);
            FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(Duck_tab, LayerProvidedByContainer, true);


            // Resets the defaults through AssignCustomVariables, including the Z chosen by whether
            // the entity is attached and to what. This replaces any CurrentState chain or Z
            // assigned between construction and this call. CustomInitialize runs after it, so
            // custom code sees those defaults and can override them.
            AddToManagersBottomUp(layerToAddTo);
            CustomInitialize();
        }
        /// <summary>
        /// Per-frame entry point for the entity; all it does here is call CustomActivity.
        /// </summary>
        public virtual void Activity()
        {
            CustomActivity();
        }
        /// <summary>
        /// Left empty, so the entity does no work in this mode.
        /// </summary>
        public virtual void ActivityEditMode()
        {

        }
        /// <summary>
        /// Takes the entity and its children out of the managers, then runs CustomDestroy. The
        /// static chain list is not touched; it is cleared only by UnloadStaticContent when its
        /// content manager unloads.
        /// </summary>
        public virtual void Destroy()
        {
            
            // Unlike RemoveFromManagers, which keeps the entity as manually updated, this removes
            // it from the SpriteManager entirely.
            FlatRedBall.SpriteManager.RemovePositionedObject(this);


            // Each child removal is guarded separately, so a child that was never created is
            // skipped without stopping the others.
            if (Duck_sprite != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(Duck_sprite);
            }
            if (Duck_collision != null)
            {
                FlatRedBall.Math.Geometry.ShapeManager.RemoveOneWay(Duck_collision);
            }
            if (Duck_tab != null)
            {
                FlatRedBall.Math.Geometry.ShapeManager.RemoveOneWay(Duck_tab);
            }


            // Custom cleanup runs last, when the children are already out of the managers.
            CustomDestroy();


        }

        /// <summary>
        /// Saves the shape manager's SuppressAddingOnVisibilityTrue flag, forces it on while the
        /// rectangles' Visible values are set, then restores the saved value. Changing visibility
        /// here therefore does not register the rectangles with the ShapeManager by itself;
        /// AddToManagers does that, on the chosen layer. The restore has to stay at the end, or the
        /// rest of the method would run without suppression.
        /// </summary>
        public virtual void PostInitialize()
        {
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            // Only an unparented child is attached. CopyAbsoluteToRelative copies its current
            // position into its relative fields, and AttachTo with false keeps those relative
            // values. A freshly created child at the origin therefore ends up with zero offset
            // from the entity.
            if (Duck_sprite.Parent == null)
            {
                Duck_sprite.CopyAbsoluteToRelative();
                Duck_sprite.AttachTo(this, false);
            }
            // TextureScale 1 sizes the sprite from its texture's pixel dimensions, at one unit per
            // pixel.
            Duck_sprite.TextureScale = 1f;
            // Needs AAD_duck loaded, which InitializeEntity ensures by calling LoadStaticContent
            // first. The default chain is afro_st_F, the same chain the afro_st_F state names,
            // although CurrentState itself stays null.
            Duck_sprite.AnimationChains = AAD_duck;
            Duck_sprite.CurrentChainName = "afro_st_F";
            if (Duck_collision.Parent == null)
            {
                Duck_collision.CopyAbsoluteToRelative();
                Duck_collision.AttachTo(this, false);
            }
            // The attach step above normally leaves Duck_collision with a parent, so the RelativeY
            // branch sets the offset from the entity. The Y branch covers a rectangle that ends up
            // unparented, giving it that absolute Y instead.
            if (Duck_collision.Parent == null)
            {
                Duck_collision.Y = 25f;
            }
            else
            {
                Duck_collision.RelativeY = 25f;
            }
            // With RelativeY 25 and these sizes, the rectangle spans relative X from -17 to 17 and
            // Y from 5 to 45. For an entity at Y 100 that is absolute Y 105 to 145.
            Duck_collision.Width = 34f;
            Duck_collision.Height = 40f;
            // Hidden, so the Teal colour only shows if something later sets Visible to true. With
            // suppression on, this assignment does not add the rectangle to the ShapeManager.
            Duck_collision.Visible = false;
            Duck_collision.Color = Microsoft.Xna.Framework.Color.Teal;
            // Same attach-then-offset pattern as the collision rectangle, with the same 25-unit
            // offset.
            if (Duck_tab.Parent == null)
            {
                Duck_tab.CopyAbsoluteToRelative();
                Duck_tab.AttachTo(this, false);
            }
            if (Duck_tab.Parent == null)
            {
                Duck_tab.Y = 25f;
            }
            else
            {
                Duck_tab.RelativeY = 25f;
            }
            // 50 by 50 at RelativeY 25 spans X from -25 to 25 and Y from 0 to 50, which encloses
            // the 34 by 40 collision rectangle on every side.
            Duck_tab.Width = 50f;
            Duck_tab.Height = 50f;
            Duck_tab.Visible = false;
            Duck_tab.Color = Microsoft.Xna.Framework.Color.White;
            // Restores whatever value the flag had before, not simply false, so a caller that
            // already had suppression on keeps it.
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }

        /// <summary>
        /// Called by AddToManagers after registration; it only reapplies the default variables.
        /// </summary>
        public virtual void AddToManagersBottomUp (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            AssignCustomVariables(false);
        }

        /// <summary>
        /// Converts the entity to manually updated rather than removing it, so it keeps its data
        /// and attachments but the SpriteManager stops updating it each frame. The three children
        /// are removed from their managers. ReAddToManagers puts everything back without resetting
        /// variables.
        /// </summary>
        public virtual void RemoveFromManagers()
        {
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
            if (Duck_sprite != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(Duck_sprite);
            }
            if (Duck_collision != null)
            {
                FlatRedBall.Math.Geometry.ShapeManager.RemoveOneWay(Duck_collision);
            }
            if (Duck_tab != null)
            {
                FlatRedBall.Math.Geometry.ShapeManager.RemoveOneWay(Duck_tab);
            }
        }
        /// <summary>
        /// Reapplies the defaults PostInitialize sets, without the attaching, and adds the entity's
        /// own Z. It sets the sprite to afro_st_F and Z to a fixed value. Calling it after a state
        /// has been applied therefore undoes that state's chain and Z, while CurrentState still
        /// returns the old state object.
        /// </summary>
        public virtual void AssignCustomVariables(bool callOnContainedElements)
        {
            Duck_sprite.TextureScale = 1f;
            Duck_sprite.AnimationChains = AAD_duck;
            Duck_sprite.CurrentChainName = "afro_st_F";
            if (Duck_collision.Parent == null)
            {
                Duck_collision.Y = 25f;
            }
            else
            {
                Duck_collision.RelativeY = 25f;
            }

            Duck_collision.Width = 34f;
            Duck_collision.Height = 40f;
            Duck_collision.Visible = false;
            Duck_collision.Color = Microsoft.Xna.Framework.Color.Teal;
            // As with the collision rectangle, after PostInitialize has attached the tab, the
            // RelativeY branch is the one normally taken.
            if (Duck_tab.Parent == null)
            {
                Duck_tab.Y = 25f;
            }
            else
            {
                Duck_tab.RelativeY = 25f;
            }

            Duck_tab.Width = 50f;
            Duck_tab.Height = 50f;
            Duck_tab.Visible = false;
            Duck_tab.Color = Microsoft.Xna.Framework.Color.White;


            // Z depends on the entity's parent. With no parent, absolute Z is 0.21. With a Camera
            // parent, RelativeZ is -39.79. With any other parent, RelativeZ is 0.21. Example: a
            // Duck attached to a Camera gets RelativeZ -39.79, while a Duck attached to another
            // entity gets 0.21 relative to that entity.
            if (Parent == null)
            {
                this.Z = .21f;
            }
            else if (Parent is FlatRedBall.Camera)
            {
                this.RelativeZ = -39.79f;
            }
            else
            {
                this.RelativeZ = .21f;
            }


        }
        /// <summary>
        /// ForceUpdateDependenciesDeep runs first so the entity's and children's absolute positions
        /// are current before automatic updating stops. Afterwards the entity and sprite keep those
        /// positions until moved by hand. Only the entity and the sprite are converted here; the
        /// rectangles are left as they are.
        /// </summary>
        public virtual void ConvertToManuallyUpdated()
        {
            this.ForceUpdateDependenciesDeep();
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this.Duck_sprite);
        }

        /// <summary>
        /// Loads the shared chain list at most once per content manager name, records the name, and
        /// registers UnloadStaticContent with that manager so the static reference can be released
        /// later. Shape auto-adding is suppressed for the whole call and restored at the end.
        /// </summary>
        public static void LoadStaticContent(string contentManagerName)
        {
            bool oldValue = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            if (string.IsNullOrEmpty(contentManagerName))
            {
                // Thrown before the name is stored, so ContentManagerName and both name lists keep
                // their previous values.
                throw new System.ArgumentException("contentManagerName cannot be empty or null");
            }
            // Also overwrites the static ContentManagerName shared by all instances.
            ContentManagerName = contentManagerName;
            bool registerUnload = false;
            // Repeat calls for a name already listed skip loading and registration and go straight
            // to CustomLoadStaticContent. Example: the first call with a name adds it and loads
            // the file. A second call with the same name leaves AAD_duck as it is, even if another
            // name loaded a list in between.
            if (LoadedContentManagers.Contains(contentManagerName) == false)
            {
                LoadedContentManagers.Add(contentManagerName);
                
                // The lock makes the check-and-add on mRegisteredUnloads a single step, so two
                // callers cannot both register the same manager.
                lock (mLockObject)
                {
                    // The Global content manager is never given the unload callback. A Global
                    // entry added to LoadedContentManagers is therefore not removed by a callback,
                    // so once Global has loaded the list, UnloadStaticContent cannot bring the
                    // count to zero and AAD_duck stays set.
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != "Global")
                    {
                        // The key DuckStaticUnload names the callback on that manager; when the
                        // manager unloads, it calls UnloadStaticContent.
                        FlatRedBall.FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("DuckStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }

                // registerUnload records that this manager did not already hold the file, which
                // gates the second registration block below.
                if (!FlatRedBall.FlatRedBallServices.IsLoaded<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_duck.achx", ContentManagerName))
                {
                    registerUnload = true;
                }
                // AAD_duck now points to the list held by this content manager. When several names
                // load it, the static field holds the most recent load.
                AAD_duck = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_duck.achx", ContentManagerName);

            }


            // Runs the same guarded registration when this call loaded the file fresh. The
            // Contains check inside the lock keeps a manager from being registered twice.
            if (registerUnload && ContentManagerName != "Global")
            {

                lock (mLockObject)
                {
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != "Global")
                    {
                        FlatRedBall.FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("DuckStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }
            }

            // Custom static loading runs on every call, including repeat calls that loaded
            // nothing.
            CustomLoadStaticContent(contentManagerName);
            // Restores the flag value saved on entry.
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldValue;
        }
        /// <summary>
        /// Called by a content manager when it unloads. Each call removes the entry at index 0 of
        /// both lists, the earliest name added, and clears AAD_duck only when no names remain.
        /// Example: after loading through A and then B, the first call removes A's entry and keeps
        /// the list; the second removes B's entry and sets AAD_duck to null. With both lists
        /// already empty, it only re-checks the count.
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
                // Only the static reference is cleared here; sprites already given the list keep
                // their own reference to it.
                if (AAD_duck != null)
                {
                    AAD_duck= null;
                }
            }
        }

        /// <summary>
        /// Guards the check-and-add on mRegisteredUnloads in LoadStaticContent.
        /// </summary>
        static object mLockObject = new object();
        /// <summary>
        /// Names of content managers that have been given the unload callback; Global never appears
        /// here.
        /// </summary>
        static System.Collections.Generic.List<string> mRegisteredUnloads = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Names for which LoadStaticContent has loaded the chain list, in call order;
        /// UnloadStaticContent removes entries from the front.
        /// </summary>
        static System.Collections.Generic.List<string> LoadedContentManagers = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Static, so one value is shared by every Duck; the property reads and writes it with no
        /// other effect.
        /// </summary>
        static VariableState mLoadingState;
        public static VariableState LoadingState
        {
            get { return mLoadingState; }
            set { mLoadingState = value; }
        }

        /// <summary>
        /// Starts a timed move of Z toward the target state's Z and returns the instruction that
        /// ends it. For every listed state the velocity is (0.21 - current Z) / secondsToTake, set
        /// on ZVelocity, or on RelativeZVelocity when attached. Example: Z 1.21 over 2 seconds
        /// gives ZVelocity -0.5. The chain name is not touched until StopStateInterpolation applies
        /// the state. A secondsToTake of 0 divides a float by zero and gives an infinite or NaN
        /// velocity.
        /// </summary>
        public Instruction InterpolateToState (VariableState stateToInterpolateTo, double secondsToTake)
        {
            // States are compared by reference against the static instances. A separately created
            // VariableState with the same Name matches no branch: it gets no velocity, but the
            // stop instruction is still scheduled.
            if (stateToInterpolateTo == VariableState.afro_r_F)
            {
                // The target is the literal 0.21, which matches every listed state's Z; this line
                // does not read the state's Z field.
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_r_B)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_r_B)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_r_F)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_r_L)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_r_LL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_r_LT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_r_R)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_r_RL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_r_RT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_st_RT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_st_B)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_st_F)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_st_L)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_st_LL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_st_LT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_st_R)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_st_RL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_r_R)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_r_L)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_r_LL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_r_LT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_r_RL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_r_RT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_st_RL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_st_RT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_knock)
            {
                // The knock states take the same Z path as every other state here.
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bowl_knock)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_knock)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_knock2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_knock)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_r_B)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_r_F)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_r_L)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_r_LL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_r_LT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_r_R)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_r_RL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_r_RT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_st_RT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_st_B)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_st_F)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_st_L)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_st_LL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_st_LT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_st_R)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.bucket_st_RL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_B)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_B2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_LT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_LT2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_LL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_LL2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_L)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_L2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_RT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_RT2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_B)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_B2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_F)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_F2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_L)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_L2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_LL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_LL2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_LT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_LT2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_R)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_R2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_RL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_RL2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_RT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_st_RT2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_RL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_RL2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_R)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_R2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_F)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.box_r_F2)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_st_LL)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_st_R)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_st_L)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_st_LT)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_st_F)
            {
                // afro_st_F, the default chain, is handled like every other state: only Z moves
                // during the interpolation.
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.afro_st_B)
            {
                if (this.Parent == null) this.ZVelocity = (.21f - this.Z) / (float)secondsToTake;
                else this.RelativeZVelocity = (.21f - this.RelativeZ) / (float)secondsToTake;
            }

            // When it executes, the instruction calls StopStateInterpolation with the same state,
            // which zeroes the velocity and applies the state.
            var instruction = new DelegateInstruction<Duck.VariableState>(StopStateInterpolation, stateToInterpolateTo);
            // Due secondsToTake after the current time, the same span used to compute the
            // velocity. The snap to the state's Z in StopStateInterpolation absorbs any overshoot
            // or shortfall from frame-by-frame movement.
            instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + secondsToTake;
            // Goes into this entity's own Instructions list and is also returned to the caller.
            this.Instructions.Add(instruction);
            return instruction;
        }
        

        /// <summary>
        /// Ends an interpolation. For each listed state it zeroes ZVelocity, or RelativeZVelocity
        /// when attached, then assigns CurrentState so Z lands exactly on 0.21 and the sprite gets
        /// the state's chain. For an unlisted state the velocity is left running. For null the
        /// velocity is left too, and only the stored state is cleared.
        /// </summary>
        public void StopStateInterpolation(VariableState stateToStop)
        {
            if (stateToStop == VariableState.afro_r_F)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_r_B)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_r_B)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_r_F)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_r_L)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_r_LL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_r_LT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_r_R)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_r_RL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_r_RT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_st_RT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_st_B)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_st_F)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_st_L)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_st_LL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_st_LT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_st_R)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_st_RL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_r_R)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_r_L)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_r_LL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_r_LT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_r_RL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_r_RT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_st_RL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_st_RT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_knock)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bowl_knock)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_knock)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_knock2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_knock)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_r_B)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_r_F)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_r_L)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_r_LL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_r_LT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_r_R)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_r_RL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_r_RT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_st_RT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_st_B)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_st_F)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_st_L)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_st_LL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_st_LT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_st_R)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.bucket_st_RL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_B)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_B2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_LT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_LT2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_LL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_LL2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_L)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_L2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_RT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_RT2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_B)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_B2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_F)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_F2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_L)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_L2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_LL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_LL2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_LT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_LT2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_R)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_R2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_RL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_RL2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_RT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_st_RT2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_RL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_RL2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_R)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_R2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_F)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.box_r_F2)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_st_LL)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_st_R)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_st_L)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_st_LT)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_st_F)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }
            else if (stateToStop == VariableState.afro_st_B)
            {
                if (this.Parent == null) this.ZVelocity = 0; else this.RelativeZVelocity = 0;
            }

            // Applying the state through the setter sets Z or RelativeZ to the state's Z and
            // switches the chain, so the end position does not depend on how closely the velocity
            // matched the elapsed time.
            this.CurrentState = stateToStop ;
        }

        /// <summary>
        /// Stepped, not blended: the sprite shows firstState's chain while interpolationValue is
        /// below 1 and secondState's from 1 upward, and Z is never changed. Example: 0, 0.5 and
        /// 0.99 give the first chain; 1 and 1.5 give the second; a negative value gives the first.
        /// The stored state follows the same threshold.
        /// </summary>
        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
        {
            // At most one of this block and the next can assign a chain per call, since their
            // conditions are below 1 and at least 1. A state matching no branch leaves the chain
            // unchanged for its side.
            if (firstState == VariableState.afro_r_F) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_r_F"; } }
            else if (firstState == VariableState.afro_r_B) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_r_B"; } }
            else if (firstState == VariableState.bowl_r_B) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_r_B"; } }
            else if (firstState == VariableState.bowl_r_F) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_r_F"; } }
            else if (firstState == VariableState.bowl_r_L) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_r_L"; } }
            else if (firstState == VariableState.bowl_r_LL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_r_LL"; } }
            else if (firstState == VariableState.bowl_r_LT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_r_LT"; } }
            else if (firstState == VariableState.bowl_r_R) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_r_R"; } }
            else if (firstState == VariableState.bowl_r_RL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_r_RL"; } }
            else if (firstState == VariableState.bowl_r_RT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_r_RT"; } }
            else if (firstState == VariableState.bowl_st_RT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_st_RT"; } }
            else if (firstState == VariableState.bowl_st_B) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_st_B"; } }
            else if (firstState == VariableState.bowl_st_F) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_st_F"; } }
            else if (firstState == VariableState.bowl_st_L) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_st_L"; } }
            else if (firstState == VariableState.bowl_st_LL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_st_LL"; } }
            else if (firstState == VariableState.bowl_st_LT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_st_LT"; } }
            else if (firstState == VariableState.bowl_st_R) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_st_R"; } }
            else if (firstState == VariableState.bowl_st_RL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_st_RL"; } }
            else if (firstState == VariableState.afro_r_R) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_r_R"; } }
            else if (firstState == VariableState.afro_r_L) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_r_L"; } }
            else if (firstState == VariableState.afro_r_LL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_r_LL"; } }
            else if (firstState == VariableState.afro_r_LT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_r_LT"; } }
            else if (firstState == VariableState.afro_r_RL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_r_RL"; } }
            else if (firstState == VariableState.afro_r_RT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_r_RT"; } }
            else if (firstState == VariableState.afro_st_RL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_st_RL"; } }
            else if (firstState == VariableState.afro_st_RT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_st_RT"; } }
            else if (firstState == VariableState.afro_knock) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_knock"; } }
            else if (firstState == VariableState.bowl_knock) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bowl_knock"; } }
            else if (firstState == VariableState.box_knock) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_knock"; } }
            else if (firstState == VariableState.box_knock2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_knock2"; } }
            else if (firstState == VariableState.bucket_knock) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_knock"; } }
            else if (firstState == VariableState.bucket_r_B) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_r_B"; } }
            else if (firstState == VariableState.bucket_r_F) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_r_F"; } }
            else if (firstState == VariableState.bucket_r_L) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_r_L"; } }
            else if (firstState == VariableState.bucket_r_LL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_r_LL"; } }
            else if (firstState == VariableState.bucket_r_LT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_r_LT"; } }
            else if (firstState == VariableState.bucket_r_R) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_r_R"; } }
            else if (firstState == VariableState.bucket_r_RL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_r_RL"; } }
            else if (firstState == VariableState.bucket_r_RT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_r_RT"; } }
            else if (firstState == VariableState.bucket_st_RT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_st_RT"; } }
            else if (firstState == VariableState.bucket_st_B) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_st_B"; } }
            else if (firstState == VariableState.bucket_st_F) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_st_F"; } }
            else if (firstState == VariableState.bucket_st_L) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_st_L"; } }
            else if (firstState == VariableState.bucket_st_LL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_st_LL"; } }
            else if (firstState == VariableState.bucket_st_LT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_st_LT"; } }
            else if (firstState == VariableState.bucket_st_R) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_st_R"; } }
            else if (firstState == VariableState.bucket_st_RL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "bucket_st_RL"; } }
            else if (firstState == VariableState.box_r_B) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_B"; } }
            else if (firstState == VariableState.box_r_B2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_B2"; } }
            else if (firstState == VariableState.box_r_LT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_LT"; } }
            else if (firstState == VariableState.box_r_LT2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_LT2"; } }
            else if (firstState == VariableState.box_r_LL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_LL"; } }
            else if (firstState == VariableState.box_r_LL2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_LL2"; } }
            else if (firstState == VariableState.box_r_L) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_L"; } }
            else if (firstState == VariableState.box_r_L2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_L2"; } }
            else if (firstState == VariableState.box_r_RT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_RT"; } }
            else if (firstState == VariableState.box_r_RT2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_RT2"; } }
            else if (firstState == VariableState.box_st_B) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_B"; } }
            else if (firstState == VariableState.box_st_B2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_B2"; } }
            else if (firstState == VariableState.box_st_F) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_F"; } }
            else if (firstState == VariableState.box_st_F2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_F2"; } }
            else if (firstState == VariableState.box_st_L) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_L"; } }
            else if (firstState == VariableState.box_st_L2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_L2"; } }
            else if (firstState == VariableState.box_st_LL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_LL"; } }
            else if (firstState == VariableState.box_st_LL2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_LL2"; } }
            else if (firstState == VariableState.box_st_LT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_LT"; } }
            else if (firstState == VariableState.box_st_LT2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_LT2"; } }
            else if (firstState == VariableState.box_st_R) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_R"; } }
            else if (firstState == VariableState.box_st_R2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_R2"; } }
            else if (firstState == VariableState.box_st_RL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_RL"; } }
            else if (firstState == VariableState.box_st_RL2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_RL2"; } }
            else if (firstState == VariableState.box_st_RT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_RT"; } }
            else if (firstState == VariableState.box_st_RT2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_st_RT2"; } }
            else if (firstState == VariableState.box_r_RL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_RL"; } }
            else if (firstState == VariableState.box_r_RL2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_RL2"; } }
            else if (firstState == VariableState.box_r_R) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_R"; } }
            else if (firstState == VariableState.box_r_R2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_R2"; } }
            else if (firstState == VariableState.box_r_F) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_F"; } }
            else if (firstState == VariableState.box_r_F2) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "box_r_F2"; } }
            else if (firstState == VariableState.afro_st_LL) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_st_LL"; } }
            else if (firstState == VariableState.afro_st_R) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_st_R"; } }
            else if (firstState == VariableState.afro_st_L) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_st_L"; } }
            else if (firstState == VariableState.afro_st_LT) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_st_LT"; } }
            else if (firstState == VariableState.afro_st_F) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_st_F"; } }
            else if (firstState == VariableState.afro_st_B) { if (interpolationValue < 1) { this.Duck_spriteCurrentChainName = "afro_st_B"; } }

            // Checked independently of the first block; with interpolationValue at 1 or more, only
            // this block changes the chain.
            if (secondState == VariableState.afro_r_F) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_r_F"; } }
            else if (secondState == VariableState.afro_r_B) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_r_B"; } }
            else if (secondState == VariableState.bowl_r_B) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_r_B"; } }
            else if (secondState == VariableState.bowl_r_F) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_r_F"; } }
            else if (secondState == VariableState.bowl_r_L) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_r_L"; } }
            else if (secondState == VariableState.bowl_r_LL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_r_LL"; } }
            else if (secondState == VariableState.bowl_r_LT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_r_LT"; } }
            else if (secondState == VariableState.bowl_r_R) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_r_R"; } }
            else if (secondState == VariableState.bowl_r_RL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_r_RL"; } }
            else if (secondState == VariableState.bowl_r_RT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_r_RT"; } }
            else if (secondState == VariableState.bowl_st_RT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_st_RT"; } }
            else if (secondState == VariableState.bowl_st_B) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_st_B"; } }
            else if (secondState == VariableState.bowl_st_F) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_st_F"; } }
            else if (secondState == VariableState.bowl_st_L) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_st_L"; } }
            else if (secondState == VariableState.bowl_st_LL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_st_LL"; } }
            else if (secondState == VariableState.bowl_st_LT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_st_LT"; } }
            else if (secondState == VariableState.bowl_st_R) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_st_R"; } }
            else if (secondState == VariableState.bowl_st_RL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_st_RL"; } }
            else if (secondState == VariableState.afro_r_R) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_r_R"; } }
            else if (secondState == VariableState.afro_r_L) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_r_L"; } }
            else if (secondState == VariableState.afro_r_LL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_r_LL"; } }
            else if (secondState == VariableState.afro_r_LT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_r_LT"; } }
            else if (secondState == VariableState.afro_r_RL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_r_RL"; } }
            else if (secondState == VariableState.afro_r_RT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_r_RT"; } }
            else if (secondState == VariableState.afro_st_RL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_st_RL"; } }
            else if (secondState == VariableState.afro_st_RT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_st_RT"; } }
            else if (secondState == VariableState.afro_knock) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_knock"; } }
            else if (secondState == VariableState.bowl_knock) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bowl_knock"; } }
            else if (secondState == VariableState.box_knock) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_knock"; } }
            else if (secondState == VariableState.box_knock2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_knock2"; } }
            else if (secondState == VariableState.bucket_knock) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_knock"; } }
            else if (secondState == VariableState.bucket_r_B) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_r_B"; } }
            else if (secondState == VariableState.bucket_r_F) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_r_F"; } }
            else if (secondState == VariableState.bucket_r_L) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_r_L"; } }
            else if (secondState == VariableState.bucket_r_LL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_r_LL"; } }
            else if (secondState == VariableState.bucket_r_LT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_r_LT"; } }
            else if (secondState == VariableState.bucket_r_R) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_r_R"; } }
            else if (secondState == VariableState.bucket_r_RL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_r_RL"; } }
            else if (secondState == VariableState.bucket_r_RT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_r_RT"; } }
            else if (secondState == VariableState.bucket_st_RT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_st_RT"; } }
            else if (secondState == VariableState.bucket_st_B) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_st_B"; } }
            else if (secondState == VariableState.bucket_st_F) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_st_F"; } }
            else if (secondState == VariableState.bucket_st_L) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_st_L"; } }
            else if (secondState == VariableState.bucket_st_LL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_st_LL"; } }
            else if (secondState == VariableState.bucket_st_LT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_st_LT"; } }
            else if (secondState == VariableState.bucket_st_R) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_st_R"; } }
            else if (secondState == VariableState.bucket_st_RL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "bucket_st_RL"; } }
            else if (secondState == VariableState.box_r_B) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_B"; } }
            else if (secondState == VariableState.box_r_B2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_B2"; } }
            else if (secondState == VariableState.box_r_LT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_LT"; } }
            else if (secondState == VariableState.box_r_LT2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_LT2"; } }
            else if (secondState == VariableState.box_r_LL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_LL"; } }
            else if (secondState == VariableState.box_r_LL2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_LL2"; } }
            else if (secondState == VariableState.box_r_L) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_L"; } }
            else if (secondState == VariableState.box_r_L2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_L2"; } }
            else if (secondState == VariableState.box_r_RT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_RT"; } }
            else if (secondState == VariableState.box_r_RT2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_RT2"; } }
            else if (secondState == VariableState.box_st_B) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_B"; } }
            else if (secondState == VariableState.box_st_B2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_B2"; } }
            else if (secondState == VariableState.box_st_F) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_F"; } }
            else if (secondState == VariableState.box_st_F2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_F2"; } }
            else if (secondState == VariableState.box_st_L) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_L"; } }
            else if (secondState == VariableState.box_st_L2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_L2"; } }
            else if (secondState == VariableState.box_st_LL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_LL"; } }
            else if (secondState == VariableState.box_st_LL2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_LL2"; } }
            else if (secondState == VariableState.box_st_LT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_LT"; } }
            else if (secondState == VariableState.box_st_LT2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_LT2"; } }
            else if (secondState == VariableState.box_st_R) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_R"; } }
            else if (secondState == VariableState.box_st_R2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_R2"; } }
            else if (secondState == VariableState.box_st_RL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_RL"; } }
            else if (secondState == VariableState.box_st_RL2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_RL2"; } }
            else if (secondState == VariableState.box_st_RT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_RT"; } }
            else if (secondState == VariableState.box_st_RT2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_st_RT2"; } }
            else if (secondState == VariableState.box_r_RL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_RL"; } }
            else if (secondState == VariableState.box_r_RL2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_RL2"; } }
            else if (secondState == VariableState.box_r_R) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_R"; } }
            else if (secondState == VariableState.box_r_R2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_R2"; } }
            else if (secondState == VariableState.box_r_F) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_F"; } }
            else if (secondState == VariableState.box_r_F2) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "box_r_F2"; } }
            else if (secondState == VariableState.afro_st_LL) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_st_LL"; } }
            else if (secondState == VariableState.afro_st_R) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_st_R"; } }
            else if (secondState == VariableState.afro_st_L) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_st_L"; } }
            else if (secondState == VariableState.afro_st_LT) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_st_LT"; } }
            else if (secondState == VariableState.afro_st_F) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_st_F"; } }
            else if (secondState == VariableState.afro_st_B) { if (interpolationValue >= 1) { this.Duck_spriteCurrentChainName = "afro_st_B"; } }

            // The field is written directly, so the CurrentState setter does not reapply Z. A
            // state with no matching branch is still stored here, even though no chain was set for
            // it.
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
        /// Only stores the content manager name in the shared static; no content is loaded here.
        /// </summary>
        public static void PreloadStateContent (VariableState state, string contentManagerName)
        {
            ContentManagerName = contentManagerName;
        }

        /// <summary>
        /// The base class pauses the given instruction list; mIsPaused is set after that call.
        /// </summary>
        public override void Pause (FlatRedBall.Instructions.InstructionList instructions)
        {
            base.Pause (instructions);
            this.mIsPaused = true;
        }
        /// <summary>
        /// Sets this Entity to ignore pausing. This requires that the instruction list
        /// passed into the Pause method is the InstructionManager's Instructions list.
        /// This also applies to all contained objects, such as Sprites, collision, and 
        /// all other PositionedObjects.
        /// </summary>
        public virtual void SetToIgnorePausing()
        {
            // Registers the entity and each of its three children by reference, so it has to run
            // after InitializeEntity has created them.
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.Duck_sprite);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.Duck_collision);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.Duck_tab);
        }

        /// <summary>
        /// Moves the sprite and both rectangles from the recorded layer to a new one, then records
        /// the new layer. Each child is removed from the old layer only when one was recorded; with
        /// no recorded layer, the children are added without a removal.
        /// </summary>
        public virtual void MoveToLayer(FlatRedBall.Graphics.Layer layerToMoveTo)
        {
            var layerProvidedByContainer = LayerProvidedByContainer;
            if (layerProvidedByContainer != null)
            {
                // Layer.Remove takes the sprite off the old layer only; the SpriteManager call
                // below decides whether it is added again.
                layerProvidedByContainer.Remove(Duck_sprite);
            }
            // The sprite is added unless the target is the unlayered list and the sprite is
            // already among the automatically updated sprites. Example: moving from a layer to
            // null removes the sprite from that layer and, because the SpriteManager still updates
            // it, skips the add; a manually updated sprite is added.
            if (layerToMoveTo != null || !FlatRedBall.SpriteManager.AutomaticallyUpdatedSprites.Contains(Duck_sprite))
            {
                FlatRedBall.SpriteManager.AddToLayer(Duck_sprite, layerToMoveTo);
            }
            if (layerProvidedByContainer != null)
            {
                layerProvidedByContainer.Remove(Duck_collision);
            }
            // The rectangles are added to the target whether or not it is null, with no check like
            // the sprite's.
            FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(Duck_collision, layerToMoveTo, true);
            if (layerProvidedByContainer != null)
            {
                layerProvidedByContainer.Remove(Duck_tab);
            }
            FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(Duck_tab, layerToMoveTo, true);

            // Stored last so the next MoveToLayer removes the children from this layer.
            LayerProvidedByContainer = layerToMoveTo;
        }

    }

    public partial class Duck : PositionedObject, IDestroyable
    {
        /// <summary>
        /// A named preset of entity values: a Z and a sprite chain name. The instances below are
        /// static and mutable, so changing a field on one changes it for every Duck that later
        /// applies that state.
        /// </summary>
        public class VariableState
        {
            
            /// <summary>
            /// Same text as the key this instance is stored under in AllStates. The methods here
            /// compare instances by reference, not by this name.
            /// </summary>
            public string Name;
            /// <summary>
            /// Applied to Z or RelativeZ by the CurrentState setter. InterpolateToState uses its
            /// own 0.21 literal instead of reading this field.
            /// </summary>
            public float Z;
            /// <summary>
            /// Copied to the sprite's CurrentChainName by the CurrentState setter, so it is
            /// expected to name a chain in the loaded list.
            /// </summary>
            public string Duck_spriteCurrentChainName;
    
            /// <summary>
            /// Each preset sets Z to 0.21 and uses its own name as the chain name, so the presets
            /// differ only in the chain they show.
            /// </summary>
            public static VariableState afro_r_F = new VariableState() { Name = "afro_r_F", Z = .21f, Duck_spriteCurrentChainName = "afro_r_F" };
            public static VariableState afro_r_B = new VariableState() { Name = "afro_r_B", Z = .21f, Duck_spriteCurrentChainName = "afro_r_B" };
            public static VariableState bowl_r_B = new VariableState() { Name = "bowl_r_B", Z = .21f, Duck_spriteCurrentChainName = "bowl_r_B" };
            public static VariableState bowl_r_F = new VariableState() { Name = "bowl_r_F", Z = .21f, Duck_spriteCurrentChainName = "bowl_r_F" };
            public static VariableState bowl_r_L = new VariableState() { Name = "bowl_r_L", Z = .21f, Duck_spriteCurrentChainName = "bowl_r_L" };
            public static VariableState bowl_r_LL = new VariableState() { Name = "bowl_r_LL", Z = .21f, Duck_spriteCurrentChainName = "bowl_r_LL" };
            public static VariableState bowl_r_LT = new VariableState() { Name = "bowl_r_LT", Z = .21f, Duck_spriteCurrentChainName = "bowl_r_LT" };
            public static VariableState bowl_r_R = new VariableState() { Name = "bowl_r_R", Z = .21f, Duck_spriteCurrentChainName = "bowl_r_R" };
            public static VariableState bowl_r_RL = new VariableState() { Name = "bowl_r_RL", Z = .21f, Duck_spriteCurrentChainName = "bowl_r_RL" };
            public static VariableState bowl_r_RT = new VariableState() { Name = "bowl_r_RT", Z = .21f, Duck_spriteCurrentChainName = "bowl_r_RT" };
            public static VariableState bowl_st_RT = new VariableState() { Name = "bowl_st_RT", Z = .21f, Duck_spriteCurrentChainName = "bowl_st_RT" };
            public static VariableState bowl_st_B = new VariableState() { Name = "bowl_st_B", Z = .21f, Duck_spriteCurrentChainName = "bowl_st_B" };
            public static VariableState bowl_st_F = new VariableState() { Name = "bowl_st_F", Z = .21f, Duck_spriteCurrentChainName = "bowl_st_F" };
            public static VariableState bowl_st_L = new VariableState() { Name = "bowl_st_L", Z = .21f, Duck_spriteCurrentChainName = "bowl_st_L" };
            public static VariableState bowl_st_LL = new VariableState() { Name = "bowl_st_LL", Z = .21f, Duck_spriteCurrentChainName = "bowl_st_LL" };
            public static VariableState bowl_st_LT = new VariableState() { Name = "bowl_st_LT", Z = .21f, Duck_spriteCurrentChainName = "bowl_st_LT" };
            public static VariableState bowl_st_R = new VariableState() { Name = "bowl_st_R", Z = .21f, Duck_spriteCurrentChainName = "bowl_st_R" };
            public static VariableState bowl_st_RL = new VariableState() { Name = "bowl_st_RL", Z = .21f, Duck_spriteCurrentChainName = "bowl_st_RL" };
            public static VariableState afro_r_R = new VariableState() { Name = "afro_r_R", Z = .21f, Duck_spriteCurrentChainName = "afro_r_R" };
            public static VariableState afro_r_L = new VariableState() { Name = "afro_r_L", Z = .21f, Duck_spriteCurrentChainName = "afro_r_L" };
            public static VariableState afro_r_LL = new VariableState() { Name = "afro_r_LL", Z = .21f, Duck_spriteCurrentChainName = "afro_r_LL" };
            public static VariableState afro_r_LT = new VariableState() { Name = "afro_r_LT", Z = .21f, Duck_spriteCurrentChainName = "afro_r_LT" };
            public static VariableState afro_r_RL = new VariableState() { Name = "afro_r_RL", Z = .21f, Duck_spriteCurrentChainName = "afro_r_RL" };
            public static VariableState afro_r_RT = new VariableState() { Name = "afro_r_RT", Z = .21f, Duck_spriteCurrentChainName = "afro_r_RT" };
            public static VariableState afro_st_RL = new VariableState() { Name = "afro_st_RL", Z = .21f, Duck_spriteCurrentChainName = "afro_st_RL" };
            public static VariableState afro_st_RT = new VariableState() { Name = "afro_st_RT", Z = .21f, Duck_spriteCurrentChainName = "afro_st_RT" };
            public static VariableState afro_knock = new VariableState() { Name = "afro_knock", Z = .21f, Duck_spriteCurrentChainName = "afro_knock" };
            public static VariableState bowl_knock = new VariableState() { Name = "bowl_knock", Z = .21f, Duck_spriteCurrentChainName = "bowl_knock" };
            public static VariableState box_knock = new VariableState() { Name = "box_knock", Z = .21f, Duck_spriteCurrentChainName = "box_knock" };
            public static VariableState box_knock2 = new VariableState() { Name = "box_knock2", Z = .21f, Duck_spriteCurrentChainName = "box_knock2" };
            public static VariableState bucket_knock = new VariableState() { Name = "bucket_knock", Z = .21f, Duck_spriteCurrentChainName = "bucket_knock" };
            public static VariableState bucket_r_B = new VariableState() { Name = "bucket_r_B", Z = .21f, Duck_spriteCurrentChainName = "bucket_r_B" };
            public static VariableState bucket_r_F = new VariableState() { Name = "bucket_r_F", Z = .21f, Duck_spriteCurrentChainName = "bucket_r_F" };
            public static VariableState bucket_r_L = new VariableState() { Name = "bucket_r_L", Z = .21f, Duck_spriteCurrentChainName = "bucket_r_L" };
            public static VariableState bucket_r_LL = new VariableState() { Name = "bucket_r_LL", Z = .21f, Duck_spriteCurrentChainName = "bucket_r_LL" };
            public static VariableState bucket_r_LT = new VariableState() { Name = "bucket_r_LT", Z = .21f, Duck_spriteCurrentChainName = "bucket_r_LT" };
            public static VariableState bucket_r_R = new VariableState() { Name = "bucket_r_R", Z = .21f, Duck_spriteCurrentChainName = "bucket_r_R" };
            public static VariableState bucket_r_RL = new VariableState() { Name = "bucket_r_RL", Z = .21f, Duck_spriteCurrentChainName = "bucket_r_RL" };
            public static VariableState bucket_r_RT = new VariableState() { Name = "bucket_r_RT", Z = .21f, Duck_spriteCurrentChainName = "bucket_r_RT" };
            public static VariableState bucket_st_RT = new VariableState() { Name = "bucket_st_RT", Z = .21f, Duck_spriteCurrentChainName = "bucket_st_RT" };
            public static VariableState bucket_st_B = new VariableState() { Name = "bucket_st_B", Z = .21f, Duck_spriteCurrentChainName = "bucket_st_B" };
            public static VariableState bucket_st_F = new VariableState() { Name = "bucket_st_F", Z = .21f, Duck_spriteCurrentChainName = "bucket_st_F" };
            public static VariableState bucket_st_L = new VariableState() { Name = "bucket_st_L", Z = .21f, Duck_spriteCurrentChainName = "bucket_st_L" };
            public static VariableState bucket_st_LL = new VariableState() { Name = "bucket_st_LL", Z = .21f, Duck_spriteCurrentChainName = "bucket_st_LL" };
            public static VariableState bucket_st_LT = new VariableState() { Name = "bucket_st_LT", Z = .21f, Duck_spriteCurrentChainName = "bucket_st_LT" };
            public static VariableState bucket_st_R = new VariableState() { Name = "bucket_st_R", Z = .21f, Duck_spriteCurrentChainName = "bucket_st_R" };
            public static VariableState bucket_st_RL = new VariableState() { Name = "bucket_st_RL", Z = .21f, Duck_spriteCurrentChainName = "bucket_st_RL" };
            public static VariableState box_r_B = new VariableState() { Name = "box_r_B", Z = .21f, Duck_spriteCurrentChainName = "box_r_B" };
            public static VariableState box_r_B2 = new VariableState() { Name = "box_r_B2", Z = .21f, Duck_spriteCurrentChainName = "box_r_B2" };
            public static VariableState box_r_LT = new VariableState() { Name = "box_r_LT", Z = .21f, Duck_spriteCurrentChainName = "box_r_LT" };
            public static VariableState box_r_LT2 = new VariableState() { Name = "box_r_LT2", Z = .21f, Duck_spriteCurrentChainName = "box_r_LT2" };
            public static VariableState box_r_LL = new VariableState() { Name = "box_r_LL", Z = .21f, Duck_spriteCurrentChainName = "box_r_LL" };
            public static VariableState box_r_LL2 = new VariableState() { Name = "box_r_LL2", Z = .21f, Duck_spriteCurrentChainName = "box_r_LL2" };
            public static VariableState box_r_L = new VariableState() { Name = "box_r_L", Z = .21f, Duck_spriteCurrentChainName = "box_r_L" };
            public static VariableState box_r_L2 = new VariableState() { Name = "box_r_L2", Z = .21f, Duck_spriteCurrentChainName = "box_r_L2" };
            public static VariableState box_r_RT = new VariableState() { Name = "box_r_RT", Z = .21f, Duck_spriteCurrentChainName = "box_r_RT" };
            public static VariableState box_r_RT2 = new VariableState() { Name = "box_r_RT2", Z = .21f, Duck_spriteCurrentChainName = "box_r_RT2" };
            public static VariableState box_st_B = new VariableState() { Name = "box_st_B", Z = .21f, Duck_spriteCurrentChainName = "box_st_B" };
            public static VariableState box_st_B2 = new VariableState() { Name = "box_st_B2", Z = .21f, Duck_spriteCurrentChainName = "box_st_B2" };
            public static VariableState box_st_F = new VariableState() { Name = "box_st_F", Z = .21f, Duck_spriteCurrentChainName = "box_st_F" };
            public static VariableState box_st_F2 = new VariableState() { Name = "box_st_F2", Z = .21f, Duck_spriteCurrentChainName = "box_st_F2" };
            public static VariableState box_st_L = new VariableState() { Name = "box_st_L", Z = .21f, Duck_spriteCurrentChainName = "box_st_L" };
            public static VariableState box_st_L2 = new VariableState() { Name = "box_st_L2", Z = .21f, Duck_spriteCurrentChainName = "box_st_L2" };
            public static VariableState box_st_LL = new VariableState() { Name = "box_st_LL", Z = .21f, Duck_spriteCurrentChainName = "box_st_LL" };
            public static VariableState box_st_LL2 = new VariableState() { Name = "box_st_LL2", Z = .21f, Duck_spriteCurrentChainName = "box_st_LL2" };
            public static VariableState box_st_LT = new VariableState() { Name = "box_st_LT", Z = .21f, Duck_spriteCurrentChainName = "box_st_LT" };
            public static VariableState box_st_LT2 = new VariableState() { Name = "box_st_LT2", Z = .21f, Duck_spriteCurrentChainName = "box_st_LT2" };
            public static VariableState box_st_R = new VariableState() { Name = "box_st_R", Z = .21f, Duck_spriteCurrentChainName = "box_st_R" };
            public static VariableState box_st_R2 = new VariableState() { Name = "box_st_R2", Z = .21f, Duck_spriteCurrentChainName = "box_st_R2" };
            public static VariableState box_st_RL = new VariableState() { Name = "box_st_RL", Z = .21f, Duck_spriteCurrentChainName = "box_st_RL" };
            public static VariableState box_st_RL2 = new VariableState() { Name = "box_st_RL2", Z = .21f, Duck_spriteCurrentChainName = "box_st_RL2" };
            public static VariableState box_st_RT = new VariableState() { Name = "box_st_RT", Z = .21f, Duck_spriteCurrentChainName = "box_st_RT" };
            public static VariableState box_st_RT2 = new VariableState() { Name = "box_st_RT2", Z = .21f, Duck_spriteCurrentChainName = "box_st_RT2" };
            public static VariableState box_r_RL = new VariableState() { Name = "box_r_RL", Z = .21f, Duck_spriteCurrentChainName = "box_r_RL" };
            public static VariableState box_r_RL2 = new VariableState() { Name = "box_r_RL2", Z = .21f, Duck_spriteCurrentChainName = "box_r_RL2" };
            public static VariableState box_r_R = new VariableState() { Name = "box_r_R", Z = .21f, Duck_spriteCurrentChainName = "box_r_R" };
            public static VariableState box_r_R2 = new VariableState() { Name = "box_r_R2", Z = .21f, Duck_spriteCurrentChainName = "box_r_R2" };
            public static VariableState box_r_F = new VariableState() { Name = "box_r_F", Z = .21f, Duck_spriteCurrentChainName = "box_r_F" };
            public static VariableState box_r_F2 = new VariableState() { Name = "box_r_F2", Z = .21f, Duck_spriteCurrentChainName = "box_r_F2" };
            public static VariableState afro_st_LL = new VariableState() { Name = "afro_st_LL", Z = .21f, Duck_spriteCurrentChainName = "afro_st_LL" };
            public static VariableState afro_st_R = new VariableState() { Name = "afro_st_R", Z = .21f, Duck_spriteCurrentChainName = "afro_st_R" };
            public static VariableState afro_st_L = new VariableState() { Name = "afro_st_L", Z = .21f, Duck_spriteCurrentChainName = "afro_st_L" };
            public static VariableState afro_st_LT = new VariableState() { Name = "afro_st_LT", Z = .21f, Duck_spriteCurrentChainName = "afro_st_LT" };
            public static VariableState afro_st_F = new VariableState() { Name = "afro_st_F", Z = .21f, Duck_spriteCurrentChainName = "afro_st_F" };
            /// <summary>
            /// Each preset is listed in the if chains of InterpolateToState, StopStateInterpolation
            /// and InterpolateBetween as well as in AllStates. A new preset has to be added to all
            /// four to behave like the existing ones.
            /// </summary>
            public static VariableState afro_st_B = new VariableState() { Name = "afro_st_B", Z = .21f, Duck_spriteCurrentChainName = "afro_st_B" };

            /// <summary>
            /// Lookup from name to preset. Static initializers run in text order, so this must stay
            /// below the presets or it would store nulls. A duplicate key would make the type's
            /// initialization throw, because the collection initializer calls Add.
            /// </summary>
            public static System.Collections.Generic.Dictionary<string, VariableState> AllStates = new System.Collections.Generic.Dictionary<string, VariableState>
            {
                {"afro_r_F", afro_r_F},
                {"afro_r_B", afro_r_B},
                {"bowl_r_B", bowl_r_B},
                {"bowl_r_F", bowl_r_F},
                {"bowl_r_L", bowl_r_L},
                {"bowl_r_LL", bowl_r_LL},
                {"bowl_r_LT", bowl_r_LT},
                {"bowl_r_R", bowl_r_R},
                {"bowl_r_RL", bowl_r_RL},
                {"bowl_r_RT", bowl_r_RT},
                {"bowl_st_RT", bowl_st_RT},
                {"bowl_st_B", bowl_st_B},
                {"bowl_st_F", bowl_st_F},
                {"bowl_st_L", bowl_st_L},
                {"bowl_st_LL", bowl_st_LL},
                {"bowl_st_LT", bowl_st_LT},
                {"bowl_st_R", bowl_st_R},
                {"bowl_st_RL", bowl_st_RL},
                {"afro_r_R", afro_r_R},
                {"afro_r_L", afro_r_L},
                {"afro_r_LL", afro_r_LL},
                {"afro_r_LT", afro_r_LT},
                {"afro_r_RL", afro_r_RL},
                {"afro_r_RT", afro_r_RT},
                {"afro_st_RL", afro_st_RL},
                {"afro_st_RT", afro_st_RT},
                {"afro_knock", afro_knock},
                {"bowl_knock", bowl_knock},
                {"box_knock", box_knock},
                {"box_knock2", box_knock2},
                {"bucket_knock", bucket_knock},
                {"bucket_r_B", bucket_r_B},
                {"bucket_r_F", bucket_r_F},
                {"bucket_r_L", bucket_r_L},
                {"bucket_r_LL", bucket_r_LL},
                {"bucket_r_LT", bucket_r_LT},
                {"bucket_r_R", bucket_r_R},
                {"bucket_r_RL", bucket_r_RL},
                {"bucket_r_RT", bucket_r_RT},
                {"bucket_st_RT", bucket_st_RT},
                {"bucket_st_B", bucket_st_B},
                {"bucket_st_F", bucket_st_F},
                {"bucket_st_L", bucket_st_L},
                {"bucket_st_LL", bucket_st_LL},
                {"bucket_st_LT", bucket_st_LT},
                {"bucket_st_R", bucket_st_R},
                {"bucket_st_RL", bucket_st_RL},
                {"box_r_B", box_r_B},
                {"box_r_B2", box_r_B2},
                {"box_r_LT", box_r_LT},
                {"box_r_LT2", box_r_LT2},
                {"box_r_LL", box_r_LL},
                {"box_r_LL2", box_r_LL2},
                {"box_r_L", box_r_L},
                {"box_r_L2", box_r_L2},
                {"box_r_RT", box_r_RT},
                {"box_r_RT2", box_r_RT2},
                {"box_st_B", box_st_B},
                {"box_st_B2", box_st_B2},
                {"box_st_F", box_st_F},
                {"box_st_F2", box_st_F2},
                {"box_st_L", box_st_L},
                {"box_st_L2", box_st_L2},
                {"box_st_LL", box_st_LL},
                {"box_st_LL2", box_st_LL2},
                {"box_st_LT", box_st_LT},
                {"box_st_LT2", box_st_LT2},
                {"box_st_R", box_st_R},
                {"box_st_R2", box_st_R2},
                {"box_st_RL", box_st_RL},
                {"box_st_RL2", box_st_RL2},
                {"box_st_RT", box_st_RT},
                {"box_st_RT2", box_st_RT2},
                {"box_r_RL", box_r_RL},
                {"box_r_RL2", box_r_RL2},
                {"box_r_R", box_r_R},
                {"box_r_R2", box_r_R2},
                {"box_r_F", box_r_F},
                {"box_r_F2", box_r_F2},
                {"afro_st_LL", afro_st_LL},
                {"afro_st_R", afro_st_R},
                {"afro_st_L", afro_st_L},
                {"afro_st_LT", afro_st_LT},
                {"afro_st_F", afro_st_F},
                {"afro_st_B", afro_st_B}
            };
        }
    }
}
