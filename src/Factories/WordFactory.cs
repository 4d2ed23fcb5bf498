/*
 * Creates Word entities for the current screen, places them and adds each one to every registered
 * list, then raises EntitySpawned. When SortAxis is X or Y, a list that is a PositionedObjectList
 * of Word gets the new entity inserted by position instead of appended, so that list stays ordered
 * on that axis. All state is static and shared across screens, so Destroy must run between screens
 * to reset the content manager name, the lists, the sort axis, the counter and the event's
 * handlers. The explicit IEntityFactory members forward to the static ones, so code holding an
 * instance such as Self can drive the factory without knowing the entity type.
 */
namespace AADn.Factories
{
    public class WordFactory : AADn.Performance.IEntityFactory
    {
        static string mContentManagerName;
        /// <summary>
        /// Counts the instances made since the last Destroy; the interface exposes it read-only.
        /// </summary>
        public static int NewInstancesCreatedThisScreen;
        /// <summary>
        /// Null means every list is appended to; X or Y switches matching lists to ordered
        /// insertion.
        /// </summary>
        public static FlatRedBall.Math.Axis? SortAxis {get; set;}
        public static AADn.Entities.Word CreateNew(float x = 0, float y = 0, float z = 0)
        {
            return CreateNew(null, x, y, z);
        }
        
        public static AADn.Entities.Word CreateNew(Microsoft.Xna.Framework.Vector3 position)
        {
            return CreateNew(null, position.X, position.Y, position.Z);
        }
        public static AADn.Entities.Word CreateNew(Microsoft.Xna.Framework.Vector2 position)
        {
            return CreateNew(null, position.X, position.Y, 0);
        }
        
        public static AADn.Entities.Word CreateNew(FlatRedBall.Graphics.Layer layer, Microsoft.Xna.Framework.Vector3 position)
        {
            return CreateNew(layer, position.X, position.Y, position.Z);
        }
        /// <summary>
        /// Every other CreateNew overload ends here, with a null layer when none is given.
        /// </summary>
        public static AADn.Entities.Word CreateNew(FlatRedBall.Graphics.Layer layer, float x = 0, float y = 0, float z = 0)
        {
            AADn.Entities.Word instance = null;
                        
            // The name given to Initialize wins; a null name falls back to the current screen's
            // content manager.
            instance = new AADn.Entities.Word(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, false);
            instance.AddToManagers(layer);
            NewInstancesCreatedThisScreen++;
            instance.X = x;
            instance.Y = y;
            instance.Z = z;

            foreach(var list in ListsToAddTo)
            {
                // Only PositionedObjectLists can be searched by position; any other list falls
                // through to a plain Add even while sorting is on.
                if(SortAxis == FlatRedBall.Math.Axis.X && list is FlatRedBall.Math.PositionedObjectList<AADn.Entities.Word>)
                {
                    // The search spans the whole list, from index 0 to Count, and the instance is
                    // inserted at the index it returns.
                    var index = (list as FlatRedBall.Math.PositionedObjectList<AADn.Entities.Word>).GetFirstAfter(instance.X, FlatRedBall.Math.Axis.X, 0, list.Count);
                    list.Insert(index, instance);
                }
                else if(SortAxis == FlatRedBall.Math.Axis.Y && list is FlatRedBall.Math.PositionedObjectList<AADn.Entities.Word>)
                {
                    var index = (list as FlatRedBall.Math.PositionedObjectList<AADn.Entities.Word>).GetFirstAfter(instance.Y, FlatRedBall.Math.Axis.Y, 0, list.Count);
                    list.Insert(index, instance);
                }
                else
                {
                    list.Add(instance);
                }
            }            
            

            // The event fires only after the entity is positioned and in every list, so handlers
            // see it fully placed.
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
        
        public static void Destroy()
        {
            mContentManagerName = null;
            ListsToAddTo.Clear();
            SortAxis = null;
            NewInstancesCreatedThisScreen = 0;
            // Handlers are dropped with the rest, so subscribers must add themselves again on each
            // new screen.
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
        public static void MakeUnused(AADn.Entities.Word objectToMakeUnused)
        {
            MakeUnused(objectToMakeUnused, true);
        }
        
        /// <summary>
        /// Nothing is kept for reuse: with callDestroy false the entity is left exactly as it was.
        /// </summary>
        public static void MakeUnused(AADn.Entities.Word objectToMakeUnused, bool callDestroy)
        {
            if (callDestroy)
            {
                objectToMakeUnused.Destroy();
            }   
        }
        
        static System.Collections.Generic.List<System.Collections.IList> ListsToAddTo = new System.Collections.Generic.List<System.Collections.IList>();
        public static void AddList<T>(System.Collections.Generic.IList<T> newList) where T : AADn.Entities.Word
        {
            // Lists are kept as non-generic IList so one collection can hold lists of any Word
            // subtype.
            ListsToAddTo.Add(newList as System.Collections.IList);   
        }
        
        public static void RemoveList<T>(System.Collections.Generic.IList<T> listToRemove) where T : AADn.Entities.Word
        {
            // Removal goes by the list's equality, so the same list object given to AddList must
            // be passed here.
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

        public static event System.Action<AADn.Entities.Word> EntitySpawned;

        /// <summary>
        /// Forms without a Z, or without any position, fill the missing coordinates with 0.
        /// </summary>
        object AADn.Performance.IEntityFactory.CreateNew(float x, float y) => CreateNew(x, y, 0);
        object AADn.Performance.IEntityFactory.CreateNew(Microsoft.Xna.Framework.Vector3 position) => CreateNew(position);
        object AADn.Performance.IEntityFactory.CreateNew(FlatRedBall.Graphics.Layer layer) => CreateNew(layer, 0, 0, 0);
        void AADn.Performance.IEntityFactory.Initialize(string contentManagerName) => Initialize(contentManagerName);
        void AADn.Performance.IEntityFactory.ClearListsToAddTo() => ClearListsToAddTo();

        System.Collections.Generic.List<System.Collections.IList> AADn.Performance.IEntityFactory.ListsToAddTo => ListsToAddTo;
        static WordFactory mSelf;

        public static WordFactory Self
        {
            // The instance is made on the first read and the same one is returned after that.
            get
            {
                if( mSelf == null) 
                {
                    mSelf = new WordFactory();
                }
                return mSelf;
            }
        }
    }
}
