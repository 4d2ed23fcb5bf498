using FlatRedBall;
using FlatRedBall.Graphics;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Input;
using FlatRedBall.IO;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Math.Splines;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace AADn.Entities
{
    public partial class Item : PositionedObject, IDestroyable, FlatRedBall.Entities.IEntity
    {
        public partial class VariableState
        {
            /// <summary>
            /// Declaring it keeps a public no-argument constructor even when constructors with
            /// parameters are added to this partial type.
            /// </summary>
            public VariableState() 
            {
            }

        }
    }
}
