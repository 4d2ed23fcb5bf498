// Stand-in for FlatRedBall's math types (not served by any registry): two-way entity lists,
// rectangles and their collision.
using System.Collections;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using FlatRedBall.Graphics;

namespace FlatRedBall.Math
{
    public enum Axis
    {
        X,
        Y
    }

    internal interface ITwoWayList
    {
        bool IsTwoWay { get; }
    }

    /// <summary>
    /// A list of positioned objects. While it is two-way, an object removed from the managers
    /// (SpriteManager.RemovePositionedObject, which every entity's Destroy calls) leaves it too.
    /// </summary>
    public class PositionedObjectList<T> : List<T>, IList<T>, IList, ITwoWayList where T : PositionedObject
    {
        public string Name { get; set; }
        public bool IsTwoWay { get; private set; } = true;

        public new void Add(T item)
        {
            base.Add(item);
            item.ListsBelongingTo.Add(this);
        }

        public new void Insert(int index, T item)
        {
            base.Insert(index, item);
            item.ListsBelongingTo.Add(this);
        }

        public new bool Remove(T item)
        {
            item.ListsBelongingTo.Remove(this);
            return base.Remove(item);
        }

        public new void RemoveAt(int index) => Remove(this[index]);

        public new void Clear()
        {
            foreach (var item in this)
            {
                item.ListsBelongingTo.Remove(this);
            }
            base.Clear();
        }

        int IList.Add(object value)
        {
            Add((T)value);
            return Count - 1;
        }

        void IList.Insert(int index, object value) => Insert(index, (T)value);
        void IList.Remove(object value) => Remove((T)value);
        void IList.RemoveAt(int index) => RemoveAt(index);
        void IList.Clear() => Clear();
        void ICollection<T>.Add(T item) => Add(item);
        bool ICollection<T>.Remove(T item) => Remove(item);
        void ICollection<T>.Clear() => Clear();
        void IList<T>.Insert(int index, T item) => Insert(index, item);
        void IList<T>.RemoveAt(int index) => RemoveAt(index);

        /// <summary>Destroying the objects no longer takes them out of this list.</summary>
        public void MakeOneWay() => IsTwoWay = false;

        public void MakeTwoWay() => IsTwoWay = true;

        /// <summary>The index of the first object in [lowBound, highBoundExclusive) that lies past value on the axis.</summary>
        public int GetFirstAfter(float value, Axis axisToSortOn, int lowBound, int highBoundExclusive)
        {
            for (int i = lowBound; i < highBoundExclusive; i++)
            {
                float position = axisToSortOn == Axis.X ? this[i].X : this[i].Y;
                if (position > value)
                {
                    return i;
                }
            }
            return highBoundExclusive;
        }
    }
}

namespace FlatRedBall.Math.Geometry
{
    public class AxisAlignedRectangle : PositionedObject
    {
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; }
        public Color Color { get; set; }

        /// <summary>True when the two boxes, centred on their positions, overlap.</summary>
        public bool CollideAgainst(AxisAlignedRectangle rectangle) =>
            System.Math.Abs(X - rectangle.X) <= (Width + rectangle.Width) / 2 &&
            System.Math.Abs(Y - rectangle.Y) <= (Height + rectangle.Height) / 2;
    }

    public static class ShapeManager
    {
        internal static readonly List<AxisAlignedRectangle> AutomaticallyUpdatedShapes = new List<AxisAlignedRectangle>();

        public static bool SuppressAddingOnVisibilityTrue { get; set; }

        /// <summary>Shapes are not drawn here; an automatically updated one moves by its velocities.</summary>
        public static void AddToLayer(AxisAlignedRectangle rectangle, Layer layer, bool makeAutomaticallyUpdated)
        {
            if (makeAutomaticallyUpdated && !AutomaticallyUpdatedShapes.Contains(rectangle))
            {
                AutomaticallyUpdatedShapes.Add(rectangle);
            }
        }

        public static void RemoveOneWay(AxisAlignedRectangle rectangle)
        {
            AutomaticallyUpdatedShapes.Remove(rectangle);
        }
    }
}

namespace FlatRedBall.Math.Collision
{
    public class CollisionManager
    {
        public static CollisionManager Self { get; } = new CollisionManager();
        /// <summary>The game makes no collision relationships; screens clear the list on leaving.</summary>
        public List<object> Relationships { get; } = new List<object>();
    }
}
