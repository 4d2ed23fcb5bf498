/*
 * Produces Duck entities for the current screen and hands each one to whoever registered interest.
 * Callers either register lists with AddList, which CreateNew fills in order along SortAxis when
 * it is set, or subscribe to EntitySpawned, which fires after the lists are filled. Content comes
 * from the name given to Initialize or, failing that, the current screen. Everything lives in
 * static fields shared by the class and its Self instance, and Destroy returns them all to their
 * starting values.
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
	public class DuckFactory : IEntityFactory
	{

        #region Fields/Properties

        static string mContentManagerName;
        public static int NewInstancesCreatedThisScreen;
        static DuckFactory mSelf;
        /// <summary>
        /// Null after Destroy; with Axis.X or Axis.Y, registered PositionedObjectList&lt;Duck&gt;
        /// lists are kept ordered on that axis instead of appended to.
        /// </summary>
        public static Axis? SortAxis { get; set; }
        public static event Action<Duck> EntitySpawned;
	
		#endregion
        // ------------------------------------------------
        #region CreateNew

        public static Duck CreateNew(float x = 0, float y = 0, float z = 0)
		{
            return CreateNew(null, x, y, z);
		}

        public static Duck CreateNew(Vector3 position)
        {
            return CreateNew(null, position.X, position.Y, position.Z);
        }

        public static Duck CreateNew(Vector2 position)
        {
            return CreateNew(null, position.X, position.Y, 0);
        }

        public static Duck CreateNew(FlatRedBall.Graphics.Layer layer, Vector3 position)
        {
            return CreateNew(layer, position.X, position.Y, position.Z);
        }

        /// <summary>
        /// The overload every other CreateNew ends in; a null layer is what the layer-less
        /// overloads pass on to AddToManagers.
        /// </summary>
        public static Duck CreateNew(FlatRedBall.Graphics.Layer layer, float x = 0, float y = 0, float z = 0)
        {
            Duck Duck = null;


            // The stored name takes precedence; if Initialize was never called or Destroy cleared
            // it, the current screen's name is used.
            Duck = new AADn.Entities.Duck(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, false);

            Duck.AddToManagers(layer);
            NewInstancesCreatedThisScreen++;

            Duck.X = x;
            Duck.Y = y;
            Duck.Z = z;

            
		
            // This happens after assignment so that Entities can use the Initial values
            // of position in their Activity methods.
            foreach (System.Collections.IList list in ListsToAddTo)
            {
                if (SortAxis == Axis.X && list is PositionedObjectList<Duck>)
                {
                    // With X entries at -4, 0 and 12 and x of 3, the first entry past 3 is at
                    // index 2, so the Duck goes between 0 and 12 and the list stays ordered.
                    int index = (list as PositionedObjectList<Duck>).GetFirstAfter(x, Axis.X, 0, list.Count);
                    list.Insert(index, Duck);
                }
                else if (SortAxis == Axis.Y && list is PositionedObjectList<Duck>)
                {
                    int index = (list as PositionedObjectList<Duck>).GetFirstAfter(y, Axis.Y, 0, list.Count);
                    list.Insert(index, Duck);
                }
                else
                {
                    // Also the path for every list when SortAxis is null.
                    list.Add(Duck);
                }
            }

            if (EntitySpawned != null)
            {
                EntitySpawned(Duck);
            }

            return Duck;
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
            // Resets static state only: Ducks created earlier stay alive and stay in whatever
            // lists they were put in.
            mContentManagerName = null;
            ListsToAddTo.Clear();
            SortAxis = null;
            NewInstancesCreatedThisScreen = 0;
            // Dropping all subscribers means handlers added before Destroy never run for Ducks
            // created after it.
            EntitySpawned = null;
            ;
        }
        void IEntityFactory.Destroy()
        {
            DuckFactory.Destroy();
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
        #region static void MakeUnused(Duck objectToMakeUnused)

        public static void MakeUnused(Duck objectToMakeUnused)
        {
            MakeUnused (objectToMakeUnused, true);
        }

        public static void MakeUnused(Duck objectToMakeUnused, bool callDestroy)
        {
            // Destruction happens only when callDestroy is true; otherwise the call has no effect
            // on the Duck.
            if (callDestroy)
            {
                objectToMakeUnused.Destroy();
            }
        }
        #endregion
        // ------------------------------------------------
        #region static void AddList<T>(List<T> newList) where T: Duck

        public static void AddList<T>(IList<T> newList) where T : Duck
        {
            // Kept through its non-generic IList view, the form CreateNew inserts through; adding
            // the same list twice makes each new Duck appear in it twice.
            ListsToAddTo.Add(newList as System.Collections.IList);
        }

        #endregion
        // ------------------------------------------------
        #region static void RemoveList<T>(List<T> listToRemove) where T: Duck

        public static void RemoveList<T>(IList<T> listToRemove) where T : Duck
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
        /// <summary>
        /// Reads the same static counter, so interface and static callers always agree on it.
        /// </summary>
        int IEntityFactory.NewInstancesCreatedThisScreen { get { return DuckFactory.NewInstancesCreatedThisScreen; } }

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
        /// Returns the live static collection rather than a copy.
        /// </summary>
        List<IList> IEntityFactory.ListsToAddTo=>ListsToAddTo;
        #endregion

        /// <summary>
        /// Built lazily on first access and then reused; the instance holds no data, so every
        /// instance sees identical static state.
        /// </summary>
        public static DuckFactory Self
        {
            get
            {
                if (mSelf == null)
                {
                    mSelf = new DuckFactory();
                }
                return mSelf;
            }
        }

		public DuckFactory()
		{
            
		}
	}
}
