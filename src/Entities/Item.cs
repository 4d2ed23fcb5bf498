/*
 * Builds a game object with one animated sprite and two hidden rectangles, all attached to it and
 * placed at a fixed depth. Constructing an Item first makes sure four animation chain lists are
 * loaded into static fields, then creates the sprite and rectangles, attaches and configures them
 * in PostInitialize, and by default registers everything with the sprite and shape managers.
 * AddToManagers then reapplies the default values and runs the custom hook. The static content is
 * loaded once per content manager name and released through an unload callback that the content
 * manager invokes. Destroy and RemoveFromManagers take the pieces back out of the managers.
 */
using FlatRedBall;
using FlatRedBall.Screens;
using System;
using System.Xml.Serialization;
using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using AADn.Performance;
using FlatRedBall.Graphics;
using FlatRedBall.Graphics.Animation;
using AADn.Entities;
using AADn.Factories;
using FlatRedBall.Gui;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Localization;
using FlatRedBall.Content.Particle;
using FlatRedBall.TileCollisions;
using FlatRedBall.Instructions;

namespace AADn.Entities
{
	public partial class Item : FlatRedBall.PositionedObject, FlatRedBall.Graphics.IDestroyable, FlatRedBall.Entities.IEntity
	{
        // This is made static so that static lazy-loaded content can access it.
        public static string ContentManagerName
        {
            // Every constructor and every LoadStaticContent call overwrites this single static
            // value, so all Items see the most recently used content manager name.
            get;
            set;
        }

        /// <summary>
        /// Runs last in AddToManagers, after the default values are assigned, so code added here
        /// sees the final sprite and rectangle settings.
        /// </summary>
        private void CustomInitialize()
        {
        }

        /// <summary>
        /// Called on each Activity call; empty here.
        /// </summary>
        private void CustomActivity()
        {
        }

        /// <summary>
        /// Runs at the end of Destroy, after the sprite and rectangles have been removed from their
        /// managers.
        /// </summary>
        private void CustomDestroy()
        {
        }

        /// <summary>
        /// Runs after the chain lists are loaded, even when a repeat call skipped loading them.
        /// </summary>
        private static void CustomLoadStaticContent(string contentManagerName)
        {
        }

        #region Fields

        /// <summary>
        /// Holds whatever CurrentState was last given, including null.
        /// </summary>
        VariableState mCurrentState;


                /// <summary>
                /// These four static fields are shared by every Item and are filled by
                /// LoadStaticContent; only the first one is assigned to the sprite by default.
                /// </summary>
                protected static AnimationChainList AAD_item01;
                protected static AnimationChainList AAD_item02;
                protected static AnimationChainList AAD_item03;
                protected static AnimationChainList AAD_item04;



        private Sprite mItem_sprite;


        private AxisAlignedRectangle mItem_collision;


        private AxisAlignedRectangle mItem_collision2;





		/// <summary>
		/// Null means the sprite and rectangles go to the managers without a layer.
		/// </summary>
		protected FlatRedBall.Graphics.Layer LayerProvidedByContainer;

		protected bool mIsPaused;


		#endregion

		#region Initialize

		/// <summary>
		/// Uses the current screen's content manager and registers with the managers immediately.
		/// </summary>
		public Item() : 
			this(FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, true)
		{
		}

		public Item(string contentManagerName) : 
			this(contentManagerName, true)
		{
		}

		public Item(string contentManagerName, bool addToManagers) 
		{
			ContentManagerName = contentManagerName;


			InitializeEntity(addToManagers);
		}

        /// <summary>
        /// LoadStaticContent must come first, because PostInitialize assigns the chain list in the
        /// static field to the sprite.
        /// </summary>
        protected virtual void InitializeEntity(bool addToManagers)
        {
            LoadStaticContent(ContentManagerName);










			mItem_sprite = new Sprite();
			mItem_sprite.Name = "Item_sprite";
			mItem_sprite.CreationSource = "Glue";







			mItem_collision = new FlatRedBall.Math.Geometry.AxisAlignedRectangle();
			mItem_collision.Name = "Item_collision";
			mItem_collision.CreationSource = "Glue";






			mItem_collision2 = new FlatRedBall.Math.Geometry.AxisAlignedRectangle();
			mItem_collision2.Name = "Item_collision2";
			mItem_collision2.CreationSource = "Glue";








            // Attaching and configuring happen before any registration, so the objects are set up
            // before the managers first see them.
            PostInitialize();
			if (addToManagers)
			{
				AddToManagers(null);
			}

        }

        /// <summary>
        /// Redoes only the manager registration: unlike AddToManagers it neither reapplies the
        /// default values nor calls CustomInitialize.
        /// </summary>
        public virtual void ReAddToManagers(FlatRedBall.Graphics.Layer layerToAddTo)
        {
            LayerProvidedByContainer = layerToAddTo;
            SpriteManager.AddPositionedObject(this);

            SpriteManager.AddToLayer(mItem_sprite, LayerProvidedByContainer);

            ShapeManager.AddToLayer(mItem_collision, LayerProvidedByContainer, true);

            ShapeManager.AddToLayer(mItem_collision2, LayerProvidedByContainer, true);

        }

		/// <summary>
		/// Order matters: the entity and its children are registered, the defaults are applied
		/// through AddToManagersBottomUp, and CustomInitialize runs last.
		/// </summary>
		public virtual void AddToManagers(FlatRedBall.Graphics.Layer layerToAddTo)
		{
            LayerProvidedByContainer = layerToAddTo;
            SpriteManager.AddPositionedObject(this);

            SpriteManager.AddToLayer(mItem_sprite, LayerProvidedByContainer);

            ShapeManager.AddToLayer(mItem_collision, LayerProvidedByContainer, true);

            ShapeManager.AddToLayer(mItem_collision2, LayerProvidedByContainer, true);

            AddToManagersBottomUp(layerToAddTo);
            CustomInitialize();
		}


        public virtual void Activity()
        {

            CustomActivity();
        }

        public virtual void ActivityEditMode()
        {

        }

		/// <summary>
		/// The null checks let Destroy run even if the children were never created, and the object
		/// is removed from the sprite manager before its children.
		/// </summary>
		public virtual void Destroy()
		{
            SpriteManager.RemovePositionedObject(this);

            if (mItem_sprite != null)
            {
                SpriteManager.RemoveSpriteOneWay(mItem_sprite);
                

            }

            if (mItem_collision != null)
            {
                ShapeManager.RemoveOneWay(mItem_collision);
            }

            if (mItem_collision2 != null)
            {
                ShapeManager.RemoveOneWay(mItem_collision2);
            }

            CustomDestroy();


		}
        /// <summary>
        /// The global suppress flag is saved and restored, so changing Visible here leaves the
        /// shape manager's setting as it was for other code.
        /// </summary>
        public virtual void PostInitialize()
		{
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            // An object that is already parented is left where it is. Otherwise its current
            // absolute position becomes its relative offset, and attaching with false keeps that
            // offset.
            if (mItem_sprite.Parent == null)
            {
                mItem_sprite.CopyAbsoluteToRelative();
                mItem_sprite.AttachTo(this, false);
            }
            Item_sprite.TextureScale = 1f;
            Item_sprite.AnimationChains = AAD_item01;
            Item_sprite.CurrentChainName = "item111";
            if (mItem_collision.Parent == null)
            {
                mItem_collision.CopyAbsoluteToRelative();
                mItem_collision.AttachTo(this, false);
            }
            // The larger rectangle is 60 by 30 and the smaller is 20 by 20. Both are hidden, so
            // they collide without being drawn.
            Item_collision.Width = 60f;
            Item_collision.Height = 30f;
            Item_collision.Visible = false;
            if (mItem_collision2.Parent == null)
            {
                mItem_collision2.CopyAbsoluteToRelative();
                mItem_collision2.AttachTo(this, false);
            }
            Item_collision2.Width = 20f;
            Item_collision2.Height = 20f;
            Item_collision2.Visible = false;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }

		public virtual void AddToManagersBottomUp(FlatRedBall.Graphics.Layer layerToAddTo)
		{
            AssignCustomVariables(false);
		}


        /// <summary>
        /// Unlike Destroy, the entity itself is kept and switched to manual updates rather than
        /// removed, while its sprite and rectangles are removed.
        /// </summary>
        public virtual void RemoveFromManagers()
        {
            SpriteManager.ConvertToManuallyUpdated(this);
            if (mItem_sprite != null)
            {
                SpriteManager.RemoveSpriteOneWay(mItem_sprite);
            }
            if (mItem_collision != null)
            {
                ShapeManager.RemoveOneWay(mItem_collision);
            }
            if (mItem_collision2 != null)
            {
                ShapeManager.RemoveOneWay(mItem_collision2);
            }
        }


        /// <summary>
        /// The argument is not read. The same defaults as PostInitialize are written again, and
        /// then depth is set from the parent.
        /// </summary>
        public virtual void AssignCustomVariables(bool callOnContainedElements)
        {
            Item_sprite.TextureScale = 1f;
            Item_sprite.AnimationChains = AAD_item01;
            Item_sprite.CurrentChainName = "item111";
            Item_collision.Width = 60f;
            Item_collision.Height = 30f;
            Item_collision.Visible = false;
            Item_collision2.Width = 20f;
            Item_collision2.Height = 20f;
            Item_collision2.Visible = false;
            // With no parent, Z is absolute 0.21. Under a camera, RelativeZ is -39.79, and under
            // any other parent it is RelativeZ 0.21.
            if (Parent == null)
            {
                this.Z = 0.21f;
            }
            else if (Parent is FlatRedBall.Camera)
            {
                this.RelativeZ = -39.79f;
            }
            else
            {
                this.RelativeZ = 0.21f;
            }
            Item_spriteAnimationChains = AAD_item01;
            Item_collisionWidth = 60f;
            Item_collision2Width = 20f;
        }


        public virtual void ConvertToManuallyUpdated()
        {

            // Dependencies are brought up to date first, so the absolute positions are current
            // when the engine stops updating them automatically.
            this.ForceUpdateDependenciesDeep();
            SpriteManager.ConvertToManuallyUpdated(this);
            SpriteManager.ConvertToManuallyUpdated(this.Item_sprite);
        }







        /// <summary>
        /// Calls for a content manager name already in LoadedContentManagers skip all loading. The
        /// static fields then keep whatever the first load put there.
        /// </summary>
        public static void LoadStaticContent(string contentManagerName)
        {
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            if (string.IsNullOrEmpty(contentManagerName))
            {
                // Null or empty names are rejected before any list or static field changes.
                throw new ArgumentException("contentManagerName cannot be empty or null");
            }
            ContentManagerName = contentManagerName;



            bool registerUnload = false;
            if (LoadedContentManagers.Contains(contentManagerName) == false)
            {
                LoadedContentManagers.Add(contentManagerName);


                // The lock makes the check and the add one step, so the unload callback is
                // registered at most once per manager, and never for the global content manager.
                lock (mLockObject)
                {
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBallServices.GlobalContentManager)
                    {
                        FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("ItemStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }
                // registerUnload becomes true if any of the four files was not yet cached in this
                // manager. Load returns the cached instance otherwise.
                if (!FlatRedBallServices.IsLoaded<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_item01.achx", ContentManagerName))
                {
                    registerUnload = true;
                }
                AAD_item01 = FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_item01.achx", ContentManagerName);
                if (!FlatRedBallServices.IsLoaded<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_item02.achx", ContentManagerName))
                {
                    registerUnload = true;
                }
                AAD_item02 = FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_item02.achx", ContentManagerName);
                if (!FlatRedBallServices.IsLoaded<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_item03.achx", ContentManagerName))
                {
                    registerUnload = true;
                }
                AAD_item03 = FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_item03.achx", ContentManagerName);
                if (!FlatRedBallServices.IsLoaded<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_item04.achx", ContentManagerName))
                {
                    registerUnload = true;
                }
                AAD_item04 = FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_item04.achx", ContentManagerName);
            }
            // This second registration is guarded by the same mRegisteredUnloads check, so it does
            // nothing when the block above has already registered.
            if (registerUnload && ContentManagerName != FlatRedBallServices.GlobalContentManager)
            {


                lock (mLockObject)
                {
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBallServices.GlobalContentManager)
                    {
                        FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("ItemStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }

            }

            CustomLoadStaticContent(contentManagerName);
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;

        }

        /// <summary>
        /// Each call drops one entry from the front of both lists. For example, with two managers
        /// loaded, the first call leaves one entry and the chains in place, and the second empties
        /// the list and clears all four fields.
        /// </summary>
        public static void UnloadStaticContent()
        {
            if (LoadedContentManagers.Count != 0)
            {
                LoadedContentManagers.RemoveAt(0);
                mRegisteredUnloads.RemoveAt(0);
            }
            // Clearing the fields only once every entry is gone keeps the chains available while
            // any loaded manager remains.
            if (LoadedContentManagers.Count == 0)
            {


                if (AAD_item01 != null)
                {
                    AAD_item01 = null;
                }

                if (AAD_item02 != null)
                {
                    AAD_item02 = null;
                }

                if (AAD_item03 != null)
                {
                    AAD_item03 = null;
                }

                if (AAD_item04 != null)
                {
                    AAD_item04 = null;
                }
            }
        }
        #endregion
        #region Public Properties


        /// <summary>
        /// Setting null stores null and changes nothing else.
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
                if (value != null)
                {
                    // The depth goes to Z or to RelativeZ depending on the parent. Unlike
                    // AssignCustomVariables, a camera parent gets value.Z unchanged here.
                    if (Parent == null)
                    {
                        Z = value.Z;
                    }
                    else
                    {
                        RelativeZ = value.Z;
                    }
                    // The state names a file. GetFile resolves that name, and the chains change
                    // only if it resolves to an AnimationChainList.
                    if (GetFile(value.Item_spriteAnimationChains) is FlatRedBall.Graphics.Animation.AnimationChainList)
                    {
                        this.Item_spriteAnimationChains = GetFile(value.Item_spriteAnimationChains) as FlatRedBall.Graphics.Animation.AnimationChainList;
                    }
                    Item_spriteCurrentChainName = value.Item_spriteCurrentChainName;
                    Item_collisionWidth = value.Item_collisionWidth;
                    Item_collision2Width = value.Item_collision2Width;
                }
            }
        }
		public FlatRedBall.Sprite Item_sprite
		{
			get
			{
				return mItem_sprite;
			}
			private set
			{
				mItem_sprite = value;
			}
		}
		public FlatRedBall.Math.Geometry.AxisAlignedRectangle Item_collision
		{
			get
			{
				return mItem_collision;
			}
			private set
			{
				mItem_collision = value;
			}
		}
		public FlatRedBall.Math.Geometry.AxisAlignedRectangle Item_collision2
		{
			get
			{
				return mItem_collision2;
			}
			private set
			{
				mItem_collision2 = value;
			}
		}

        /// <summary>
        /// These wrapper properties forward to the sprite or rectangle, so they depend on the
        /// objects created in InitializeEntity.
        /// </summary>
        public FlatRedBall.Graphics.Animation.AnimationChainList Item_spriteAnimationChains
        {
            get
            {
                return this.Item_sprite.AnimationChains;
            }
            set
            {
                this.Item_sprite.AnimationChains = value;
            }
        }

		public string Item_spriteCurrentChainName
		{
			get
			{
				return this.Item_sprite.CurrentChainName;
			}
			set
			{
				this.Item_sprite.CurrentChainName = value;
			}
		}

		public float Item_collisionWidth
		{
			get
			{
				return this.Item_collision.Width;
			}
			set
			{
				this.Item_collision.Width = value;
			}
		}

		public float Item_collision2Width
		{
			get
			{
				return this.Item_collision2.Width;
			}
			set
			{
				this.Item_collision2.Width = value;
			}
		}
        /// <summary>
        /// This is static, so one loading state is shared by every Item.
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
        #endregion
	}
}
