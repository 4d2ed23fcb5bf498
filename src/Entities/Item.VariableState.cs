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

            /// <summary>
            /// The preset item{kind}{variant}: its chain of that name, in the chain file of its
            /// kind as PreloadStateContent gives them, with the depth and collision widths that
            /// AssignCustomVariables gives every item.
            /// </summary>
            public VariableState(string name, int kind)
            {
                Name = name;
                Z = 0.21f;
                Item_spriteAnimationChains = kind <= 100 ? "AAD_item01" : kind <= 200 ? "AAD_item02" : kind <= 273 ? "AAD_item03" : "AAD_item04";
                Item_spriteCurrentChainName = name;
                Item_collisionWidth = 60f;
                Item_collision2Width = 20f;
            }

            /// <summary>
            /// Runs after the field initializers, so it builds each preset that AllStates names,
            /// and puts it in its field and in AllStates. The name is "item", the kind, then a
            /// two-digit variant.
            /// </summary>
            static VariableState()
            {
                foreach (string name in new System.Collections.Generic.List<string>(AllStates.Keys))
                {
                    VariableState state = new VariableState(name, int.Parse(name.Substring(4, name.Length - 6)));
                    typeof(VariableState).GetField(name).SetValue(null, state);
                    AllStates[name] = state;
                }
            }

        }
    }
}
