/*
 * Holds the hand-written hooks of Icon, all empty here; the generated half calls them from
 * AddToManagers, Activity, Destroy and LoadStaticContent, so code placed here runs at those
 * points.
 */
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.AI.Pathfinding;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Graphics;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Math;
using FlatRedBall.Screens;
using FlatRedBall.Utilities;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace AADn.Entities
{
    public partial class Icon : FlatRedBall.PositionedObject, FlatRedBall.Graphics.IDestroyable, FlatRedBall.Entities.IEntity
    {
        /// <summary>
        /// Runs last in AddToManagers, after AssignCustomVariables has set the sprite's chain and
        /// the Z.
        /// </summary>
        private void CustomInitialize()
        {
        }
        private void CustomActivity()
        {
        }
        /// <summary>
        /// Runs after the sprite has been removed from the SpriteManager.
        /// </summary>
        private void CustomDestroy()
        {
        }
        /// <summary>
        /// The static ContentManagerName is already set when this runs.
        /// </summary>
        private static void CustomLoadStaticContent(string contentManagerName)
        {
        }
    }
}
