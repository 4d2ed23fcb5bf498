using System.Collections;
using System.Collections.Generic;
using AADn.Entities;

namespace AADn.Factories
{
	/// <summary>
	/// Creates Bar entities for the current screen, places them at a given position and adds each
	/// one to every registered list, as BgFactory does for Bg. All state is static, so Destroy must
	/// run between screens or lists from the last screen stay attached.
	/// </summary>
	public class BarFactory
	{
        static string mContentManagerName;
        private static List<IList> ListsToAddTo = new List<IList>();

        public static Bar CreateNew(float x = 0, float y = 0, float z = 0)
        {
            // The name given to Initialize wins; when it is null, the current screen's content
            // manager is used.
            Bar Bar = new AADn.Entities.Bar(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, false);
            Bar.AddToManagers(null);
            Bar.X = x;
            Bar.Y = y;
            Bar.Z = z;
            foreach (IList list in ListsToAddTo)
            {
                list.Add(Bar);
            }
            return Bar;
        }

        public static void Initialize(string contentManager)
        {
            mContentManagerName = contentManager;
        }

        public static void Destroy()
        {
            mContentManagerName = null;
            ListsToAddTo.Clear();
        }

        public static void AddList<T>(IList<T> newList) where T : Bar
        {
            ListsToAddTo.Add(newList as IList);
        }
	}
}
