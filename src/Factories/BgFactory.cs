/*
 * Builds Bg entities. Each CreateNew overload funnels into the one taking a layer and coordinates.
 * That overload constructs the entity, registers it with the engine's managers, sets its position,
 * places it in every list registered through AddList and then raises EntitySpawned. All state is
 * static, so the Self instance and static callers share one content manager name, list set, sort
 * axis, counter and event. Initialize normally comes first, and Destroy resets everything, after
 * which lists and handlers must be registered again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AADn.Entities;
using AADn.Performance;
using Microsoft.Xna.Framework;
using FlatRedBall;
using FlatRedBall.Graphics;
using FlatRedBall.Math;

namespace AADn.Factories
{
	public class BgFactory : IEntityFactory
	{

        #region Fields/Properties

        /// <summary>
        /// Set by Initialize and cleared by Destroy; while null, CreateNew falls back to the
        /// current screen's content manager name.
        /// </summary>
        static string mContentManagerName;
        public static int NewInstancesCreatedThisScreen;
        static BgFactory mSelf;
        /// <summary>
        /// Null, the value after Destroy, means append; X or Y picks sorted insertion for lists
        /// that are PositionedObjectList&lt;Bg&gt;.
        /// </summary>
        public static Axis? SortAxis { get; set; }
        public static event Action<Bg> EntitySpawned;
	
		#endregion
        // ------------------------------------------------
        #region CreateNew

        public static Bg CreateNew(float x = 0, float y = 0, float z = 0)
		{
            return CreateNew(null, x, y, z);
		}

        public static Bg CreateNew(Vector3 position)
        {
            return CreateNew(null, position.X, position.Y, position.Z);
        }

        public static Bg CreateNew(Vector2 position)
        {
            return CreateNew(null, position.X, position.Y, 0);
        }

        public static Bg CreateNew(FlatRedBall.Graphics.Layer layer, Vector3 position)
        {
            return CreateNew(layer, position.X, position.Y, position.Z);
        }

        public static Bg CreateNew(FlatRedBall.Graphics.Layer layer, float x = 0, float y = 0, float z = 0)
        {
            Bg Bg = null;


            // Needs either an earlier Initialize or a current screen; with both absent, reading
            // CurrentScreen.ContentManagerName throws a NullReferenceException.
            Bg = new AADn.Entities.Bg(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, false);

            Bg.AddToManagers(layer);
            NewInstancesCreatedThisScreen++;

            Bg.X = x;
            Bg.Y = y;
            Bg.Z = z;

            
		
            // This happens after assignment so that Entities can use the Initial values
            // of position in their Activity methods.
            foreach (System.Collections.IList list in ListsToAddTo)
            {
                if (SortAxis == Axis.X && list is PositionedObjectList<Bg>)
                {
                    // GetFirstAfter scans the whole list, from 0 to Count, for the first entry
                    // lying past x, so an X-ordered list stays ordered: entries at X 10, 20 and 30
                    // with x of 25 give index 2, between 20 and 30.
                    int index = (list as PositionedObjectList<Bg>).GetFirstAfter(x, Axis.X, 0, list.Count);
                    list.Insert(index, Bg);
                }
                else if (SortAxis == Axis.Y && list is PositionedObjectList<Bg>)
                {
                    int index = (list as PositionedObjectList<Bg>).GetFirstAfter(y, Axis.Y, 0, list.Count);
                    list.Insert(index, Bg);
                }
                else
                {
                    // Lists of any other type, or any list when SortAxis is null, get a plain
                    // append; a list registered twice receives the entity twice.
                    list.Add(Bg);
                }
            }

            // Skipping the call when nobody subscribed avoids invoking a null delegate.
            if (EntitySpawned != null)
            {
                EntitySpawned(Bg);
            }

            return Bg;
        }
		#endregion
        // ------------------------------------------------
        #region Initialize
        public static void Initialize(string contentManager)
        {
            mContentManagerName = contentManager;
            ;
        }

        #endregion
        // ------------------------------------------------
        #region Destroy



        public static void Destroy()
        {
            // Entities already created are neither destroyed nor removed from their lists; only
            // the factory's own static state returns to its initial values.
            mContentManagerName = null;
            ListsToAddTo.Clear();
            SortAxis = null;
            NewInstancesCreatedThisScreen = 0;
            EntitySpawned = null;
            ;
        }
        void IEntityFactory.Destroy()
        {
            BgFactory.Destroy();
        }
        #endregion
        // ------------------------------------------------
        #region FactoryInitialize
        static void FactoryInitialize()
        {
            if (FlatRedBall.Screens.ScreenManager.IsInEditMode == true && FlatRedBall.Screens.ScreenManager.CurrentScreen?.GetType().Name == "EntityViewingScreen")
            {
            }
            else
            {
            }
        }

        #endregion
        // ------------------------------------------------
        #region Func<PositionedObject> CreationFunc

        #endregion
        // ------------------------------------------------
        #region static void MakeUnused(Bg objectToMakeUnused)

        public static void MakeUnused(Bg objectToMakeUnused)
        {
            MakeUnused (objectToMakeUnused, true);
        }

        /// <summary>
        /// Passing false leaves the entity untouched.
        /// </summary>
        public static void MakeUnused(Bg objectToMakeUnused, bool callDestroy)
        {
            if (callDestroy)
            {
                objectToMakeUnused.Destroy();
            }
        }
        #endregion
        // ------------------------------------------------
        #region static void AddList<T>(List<T> newList) where T: Bg

        public static void AddList<T>(IList<T> newList) where T : Bg
        {
            // No duplicate check is made, and the list is kept through its non-generic IList view
            // because that is the interface CreateNew inserts through.
            ListsToAddTo.Add(newList as System.Collections.IList);
        }

        #endregion
        // ------------------------------------------------
        #region static void RemoveList<T>(List<T> listToRemove) where T: Bg

        public static void RemoveList<T>(IList<T> listToRemove) where T : Bg
        {
            ListsToAddTo.Remove(listToRemove as System.Collections.IList);
        }
		
        #endregion
        // ------------------------------------------------
        #region Clear Factory Lists

        public static void ClearListsToAddTo()
        {
            ListsToAddTo.Clear();
        }

        #endregion
        // ------------------------------------------------
        #region IEntityFactory Implementation
        private static List<IList> ListsToAddTo = new List<IList>();
        int IEntityFactory.NewInstancesCreatedThisScreen { get { return BgFactory.NewInstancesCreatedThisScreen; } }

        object IEntityFactory.CreateNew(float x, float y)
        {
            return CreateNew(x, y);
        }

        object IEntityFactory.CreateNew(Vector3 position)
        {
            return CreateNew(position);
        }

        object IEntityFactory.CreateNew(FlatRedBall.Graphics.Layer layer)
        {
            return CreateNew(layer);
        }
        void IEntityFactory.Initialize(string contentManagerName)
        {
            Initialize(contentManagerName);
        }



        void IEntityFactory.ClearListsToAddTo()
        {
            ClearListsToAddTo();
        }






        /// <summary>
        /// Hands out the live static collection, so adding or removing through the interface
        /// changes which lists CreateNew fills.
        /// </summary>
        List<IList> IEntityFactory.ListsToAddTo=>ListsToAddTo;
        #endregion

        /// <summary>
        /// Created on first access and reused afterwards; it holds no fields of its own, so it only
        /// lets static state be reached through IEntityFactory.
        /// </summary>
        public static BgFactory Self
        {
            get
            {
                if (mSelf == null)
                {
                    mSelf = new BgFactory();
                }
                return mSelf;
            }
        }

		public BgFactory()
		{
            
		}
	}
}
