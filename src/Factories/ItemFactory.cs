/*
 * Creates Item entities, places them, adds each to every registered list and raises an event for
 * it. All state is static: the content manager name, the lists new items join, an optional sort
 * axis, a per-screen instance counter and the spawn event. Every CreateNew overload ends in the
 * layer-plus-coordinates version. Destroy resets all of that state. The explicit IEntityFactory
 * members and the Self instance let code that holds only the interface reach the same static
 * members.
 */
namespace AADn.Factories
{
    public class ItemFactory : AADn.Performance.IEntityFactory
    {
        static string mContentManagerName;
        /// <summary>
        /// Counts items built since the last Destroy, which resets it to zero; it is read through
        /// the interface property near the end.
        /// </summary>
        public static int NewInstancesCreatedThisScreen;
        /// <summary>
        /// When X or Y, new items go into any PositionedObjectList in sorted order on that axis;
        /// null or another axis means plain appending.
        /// </summary>
        public static FlatRedBall.Math.Axis? SortAxis {get; set;}
        public static AADn.Entities.Item CreateNew(float x = 0, float y = 0, float z = 0)
        {
            return CreateNew(null, x, y, z);
        }
        
        public static AADn.Entities.Item CreateNew(Microsoft.Xna.Framework.Vector3 position)
        {
            return CreateNew(null, position.X, position.Y, position.Z);
        }
        public static AADn.Entities.Item CreateNew(Microsoft.Xna.Framework.Vector2 position)
        {
            return CreateNew(null, position.X, position.Y, 0);
        }
        
        public static AADn.Entities.Item CreateNew(FlatRedBall.Graphics.Layer layer, Microsoft.Xna.Framework.Vector3 position)
        {
            return CreateNew(layer, position.X, position.Y, position.Z);
        }
        /// <summary>
        /// Builds the item, adds it to the managers on the given layer, sets its position, adds it
        /// to each registered list, then raises EntitySpawned.
        /// </summary>
        public static AADn.Entities.Item CreateNew(FlatRedBall.Graphics.Layer layer, float x = 0, float y = 0, float z = 0)
        {
            AADn.Entities.Item instance = null;
                        
            // Falls back to the current screen's content manager when Initialize has not been
            // called or Destroy has cleared the name.
            instance = new AADn.Entities.Item(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, false);
            instance.AddToManagers(layer);
            NewInstancesCreatedThisScreen++;
            instance.X = x;
            instance.Y = y;
            instance.Z = z;

            // Position is set before this loop because the sorted inserts read instance.X or
            // instance.Y.
            foreach(var list in ListsToAddTo)
            {
                if(SortAxis == FlatRedBall.Math.Axis.X && list is FlatRedBall.Math.PositionedObjectList<AADn.Entities.Item>)
                {
                    // GetFirstAfter searches the whole list for where the new X belongs, so a list
                    // at X 0, 5, 10 takes an item at X 7 at index 2 and stays ordered.
                    var index = (list as FlatRedBall.Math.PositionedObjectList<AADn.Entities.Item>).GetFirstAfter(instance.X, FlatRedBall.Math.Axis.X, 0, list.Count);
                    list.Insert(index, instance);
                }
                else if(SortAxis == FlatRedBall.Math.Axis.Y && list is FlatRedBall.Math.PositionedObjectList<AADn.Entities.Item>)
                {
                    var index = (list as FlatRedBall.Math.PositionedObjectList<AADn.Entities.Item>).GetFirstAfter(instance.Y, FlatRedBall.Math.Axis.Y, 0, list.Count);
                    list.Insert(index, instance);
                }
                else
                {
                    list.Add(instance);
                }
            }            
            

            // Handlers run only after the item is positioned and in every list, so they see it
            // fully registered.
            if(EntitySpawned != null)
            {
                EntitySpawned(instance);
            }

            return instance;
        }


        public static void Initialize(string contentManager)
        {
            mContentManagerName = contentManager;
        }
        
        /// <summary>
        /// Clears all static state, including every event subscriber, so nothing carries over into
        /// the next screen.
        /// </summary>
        public static void Destroy()
        {
            mContentManagerName = null;
            ListsToAddTo.Clear();
            SortAxis = null;
            NewInstancesCreatedThisScreen = 0;
            EntitySpawned = null;
        }

        void AADn.Performance.IEntityFactory.Destroy()
        {
            Destroy();
        }

        static void FactoryInitialize()
        {
            if (FlatRedBall.Screens.ScreenManager.IsInEditMode && FlatRedBall.Screens.ScreenManager.CurrentScreen?.GetType().Name == "EntityViewingScreen")
            {
            }
        }
        public static void MakeUnused(AADn.Entities.Item objectToMakeUnused)
        {
            MakeUnused(objectToMakeUnused, true);
        }
        
        /// <summary>
        /// With callDestroy false, nothing happens to the item.
        /// </summary>
        public static void MakeUnused(AADn.Entities.Item objectToMakeUnused, bool callDestroy)
        {
            if (callDestroy)
            {
                objectToMakeUnused.Destroy();
            }   
        }
        
        static System.Collections.Generic.List<System.Collections.IList> ListsToAddTo = new System.Collections.Generic.List<System.Collections.IList>();
        public static void AddList<T>(System.Collections.Generic.IList<T> newList) where T : AADn.Entities.Item
        {
            // Lists are kept as non-generic IList so lists of any Item subtype share one
            // collection.
            ListsToAddTo.Add(newList as System.Collections.IList);   
        }
        
        public static void RemoveList<T>(System.Collections.Generic.IList<T> listToRemove) where T : AADn.Entities.Item
        {
            ListsToAddTo.Remove(listToRemove as System.Collections.IList);   
        }
        
        public static void ClearListsToAddTo()
        {
            ListsToAddTo.Clear();
        }
        int AADn.Performance.IEntityFactory.NewInstancesCreatedThisScreen
        {
            get
            {
                return NewInstancesCreatedThisScreen;
            }
        }

        public static event System.Action<AADn.Entities.Item> EntitySpawned;

        /// <summary>
        /// The interface version takes no z and no layer, so it passes z as 0 and the layer as
        /// null.
        /// </summary>
        object AADn.Performance.IEntityFactory.CreateNew(float x, float y) => CreateNew(x, y, 0);
        object AADn.Performance.IEntityFactory.CreateNew(Microsoft.Xna.Framework.Vector3 position) => CreateNew(position);
        object AADn.Performance.IEntityFactory.CreateNew(FlatRedBall.Graphics.Layer layer) => CreateNew(layer, 0, 0, 0);
        void AADn.Performance.IEntityFactory.Initialize(string contentManagerName) => Initialize(contentManagerName);
        void AADn.Performance.IEntityFactory.ClearListsToAddTo() => ClearListsToAddTo();

        System.Collections.Generic.List<System.Collections.IList> AADn.Performance.IEntityFactory.ListsToAddTo => ListsToAddTo;
        static ItemFactory mSelf;

        /// <summary>
        /// Created on first access and then reused, giving one instance whose interface members
        /// forward to the static ones.
        /// </summary>
        public static ItemFactory Self
        {
            get
            {
                if( mSelf == null) 
                {
                    mSelf = new ItemFactory();
                }
                return mSelf;
            }
        }
    }
}
