/*
 * Runs the Intro screen's lifecycle for three entity lists (bars, effects and icons), forwarding
 * each engine stage to them and to the hand-written half of the class. Initialize loads static
 * content, empties the lists and then calls AddToManagers, which binds each factory to its list
 * before CustomInitialize creates entities. Every frame, Activity updates each entity unless the
 * screen is paused, then runs CustomActivity. Destroy tears down the factories and the entities
 * and clears all collision relationships.
 */
using System;
using FlatRedBall;
using FlatRedBall.Math;
using FlatRedBall.Math.Geometry;
using AADn.Entities;
using AADn.Factories;

namespace AADn.Screens
{
    public partial class Intro : FlatRedBall.Screens.Screen
    {
        /// <summary>
        /// Filled by BarFactory once AddToManagers registers it, so bars made in the custom part
        /// can be found here each frame.
        /// </summary>
        protected PositionedObjectList<Bar> BarList = new PositionedObjectList<Bar>();
        protected PositionedObjectList<Effect> EffectList = new PositionedObjectList<Effect>();
        protected PositionedObjectList<Icon> IconList = new PositionedObjectList<Icon>();

        public Intro () : this("Intro")
        {
        }

        public Intro (string contentManagerName) : base(contentManagerName)
        {
            BarList.Name = "BarList";
            EffectList.Name = "EffectList";
            IconList.Name = "IconList";
        }

        public override void Initialize (bool addToManagers)
        {
            // Throws ArgumentException before any list or factory work if ContentManagerName is
            // null or empty.
            LoadStaticContent(ContentManagerName);
            // Emptied on every Initialize so entities from an earlier run of the screen are not
            // updated again.
            BarList?.Clear();
            EffectList?.Clear();
            IconList?.Clear();
            PostInitialize();
            base.Initialize(addToManagers);
            if (addToManagers)
            {
                // With false, factories stay unbound and CustomInitialize never runs, so the
                // custom part creates no entities.
                AddToManagers();
            }
        }

        public override void AddToManagers ()
        {
            BarFactory.Initialize(ContentManagerName);
            EffectFactory.Initialize(ContentManagerName);
            IconFactory.Initialize(ContentManagerName);
            // Binding happens before CustomInitialize below, so entities from each factory's
            // CreateNew appear in these lists.
            BarFactory.AddList(BarList);
            EffectFactory.AddList(EffectList);
            IconFactory.AddList(IconList);
            base.AddToManagers();
            AddToManagersBottomUp();
            // Subscribers to BeforeCustomInitialize run after the camera reset and before the
            // custom set-up.
            BeforeCustomInitialize?.Invoke();
            CustomInitialize();
        }

        public override void Activity (bool firstTimeCalled)
        {
            // Pausing stops only entity updates; base.Activity and CustomActivity still run.
            if (!IsPaused)
            {
                // Runs from the end, and the bound check skips an index that no longer exists when
                // an entity's Activity removes items from the list.
                for (int i = BarList.Count - 1; i > -1; i--)
                {
                    if (i < BarList.Count)
                    {
                        BarList[i].Activity();
                    }
                }
                for (int i = EffectList.Count - 1; i > -1; i--)
                {
                    if (i < EffectList.Count)
                    {
                        EffectList[i].Activity();
                    }
                }
                for (int i = IconList.Count - 1; i > -1; i--)
                {
                    if (i < IconList.Count)
                    {
                        IconList[i].Activity();
                    }
                }
            }
            base.Activity(firstTimeCalled);
            // The custom per-frame code is skipped once the screen reports its activity finished.
            if (!IsActivityFinished)
            {
                CustomActivity(firstTimeCalled);
            }
        }

        public override void ActivityEditMode ()
        {
            // Outside edit mode nothing at all is done, not even the base call.
            if (FlatRedBall.Screens.ScreenManager.IsInEditMode)
            {
                foreach (PositionedObject item in SpriteManager.ManagedPositionedObjects)
                {
                    FlatRedBall.Entities.IEntity entity = item as FlatRedBall.Entities.IEntity;
                    if (entity != null)
                    {
                        entity.ActivityEditMode();
                    }
                }
                base.ActivityEditMode();
            }
        }

        public override void Destroy ()
        {
            // The base screen is destroyed first, then the factories, then the entities still held
            // in the lists.
            base.Destroy();
            BarFactory.Destroy();
            EffectFactory.Destroy();
            IconFactory.Destroy();

            // Lists are set one-way only while the reverse loops below destroy their entities, and
            // set back to two-way afterwards.
            BarList.MakeOneWay();
            EffectList.MakeOneWay();
            IconList.MakeOneWay();
            for (int i = BarList.Count - 1; i > -1; i--)
            {
                BarList[i].Destroy();
            }
            for (int i = EffectList.Count - 1; i > -1; i--)
            {
                EffectList[i].Destroy();
            }
            for (int i = IconList.Count - 1; i > -1; i--)
            {
                IconList[i].Destroy();
            }
            BarList.MakeTwoWay();
            EffectList.MakeTwoWay();
            IconList.MakeTwoWay();

            // Clears every collision relationship in the shared CollisionManager, not only ones
            // made by this screen.
            FlatRedBall.Math.Collision.CollisionManager.Self.Relationships.Clear();
            CustomDestroy();
        }

        public virtual void PostInitialize ()
        {
            bool oldShapeManagerSuppressAdd = ShapeManager.SuppressAddingOnVisibilityTrue;
            ShapeManager.SuppressAddingOnVisibilityTrue = true;
            ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }

        public virtual void AddToManagersBottomUp ()
        {
            CameraSetup.ResetCamera(SpriteManager.Camera);
            AssignCustomVariables(false);
        }

        public virtual void RemoveFromManagers ()
        {
            // Destroys the entities like Destroy does, but leaves the factories, list modes and
            // collision relationships alone.
            for (int i = BarList.Count - 1; i > -1; i--)
            {
                BarList[i].Destroy();
            }
            for (int i = EffectList.Count - 1; i > -1; i--)
            {
                EffectList[i].Destroy();
            }
            for (int i = IconList.Count - 1; i > -1; i--)
            {
                IconList[i].Destroy();
            }
        }

        public virtual void AssignCustomVariables (bool callOnContainedElements)
        {
        }

        public virtual void ConvertToManuallyUpdated ()
        {
            // Walks forward because converting an entity does not change the list.
            for (int i = 0; i < BarList.Count; i++)
            {
                BarList[i].ConvertToManuallyUpdated();
            }
            for (int i = 0; i < EffectList.Count; i++)
            {
                EffectList[i].ConvertToManuallyUpdated();
            }
            for (int i = 0; i < IconList.Count; i++)
            {
                IconList[i].ConvertToManuallyUpdated();
            }
        }

        public static void LoadStaticContent (string contentManagerName)
        {
            // The suppress flag is restored to its earlier value once CustomLoadStaticContent
            // returns.
            bool oldShapeManagerSuppressAdd = ShapeManager.SuppressAddingOnVisibilityTrue;
            ShapeManager.SuppressAddingOnVisibilityTrue = true;
            if (string.IsNullOrEmpty(contentManagerName))
            {
                throw new ArgumentException("contentManagerName cannot be empty or null");
            }
            CustomLoadStaticContent(contentManagerName);
            ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }

        public override void PauseThisScreen ()
        {
            // Tweens are paused and resumed together with the screen so they do not run on while
            // it is paused.
            StateInterpolationPlugin.TweenerManager.Self.Pause();
            base.PauseThisScreen();
        }

        public override void UnpauseThisScreen ()
        {
            StateInterpolationPlugin.TweenerManager.Self.Unpause();
            base.UnpauseThisScreen();
        }

        [Obsolete("Use GetFile instead")]
        public static object GetStaticMember (string memberName)
        {
            return null;
        }

        public static object GetFile (string memberName)
        {
            return null;
        }

        object GetMember (string memberName)
        {
            return null;
        }

        public static void Reload (object whatToReload)
        {
        }
    }
}
