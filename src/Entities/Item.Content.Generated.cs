/*
 * Gives the Item entity static access to four animation chain lists, which can be looked up by
 * name or swapped for a freshly loaded copy. It also handles pausing and moves the entity's sprite
 * and two collision shapes between layers. The name lookups and Reload both read the shared static
 * asset fields. MoveToLayer keeps LayerProvidedByContainer current so that the next move knows
 * which layer to clear.
 */
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.Entities;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Graphics;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Gum;

using FlatRedBall.Math.Splines;

using FlatRedBall.Content.Particle;
using System.Collections.Generic;
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Color = Microsoft.Xna.Framework.Color;
using AADn.Entities;

using Microsoft.Xna.Framework.Graphics;

namespace AADn.Entities
{
	public partial class Item : PositionedObject, IDestroyable, IEntity
	{
        /// <summary>
        /// Shared by every Item instance rather than held per instance; none of the code here reads
        /// it.
        /// </summary>
        private static object mLockObject = new object();
        private static System.Collections.Generic.List<string> mRegisteredUnloads = new System.Collections.Generic.List<string>();
        static List<string> LoadedContentManagers = new List<string>();

        #region StateInterpolation

        /// <summary>
        /// Starts as null and is never assigned by any code here.
        /// </summary>
        private static VariableState mLoadingState = null;


        #endregion

        [System.Obsolete("Use GetFile instead")]
        public static object GetStaticMember(string memberName)
        {
            // Names are matched exactly and case-sensitively; an unknown or null name falls
            // through to the null return.
            switch(memberName)
            {
                case  "AAD_item01":
                    return AAD_item01;
                case  "AAD_item02":
                    return AAD_item02;
                case  "AAD_item03":
                    return AAD_item03;
                case  "AAD_item04":
                    return AAD_item04;
            }
            return null;
        }

        /// <summary>
        /// Same lookup as GetStaticMember, so both return the same static asset for the same name.
        /// </summary>
        public static object GetFile(string memberName)
        {
            switch(memberName)
            {
                case  "AAD_item01":
                    return AAD_item01;
                case  "AAD_item02":
                    return AAD_item02;
                case  "AAD_item03":
                    return AAD_item03;
                case  "AAD_item04":
                    return AAD_item04;
            }
            return null;
        }

        /// <summary>
        /// Instance form of the same name lookup, reading the same static fields.
        /// </summary>
        private object GetMember(string memberName)
        {
            switch(memberName)
            {
                case  "AAD_item01":
                    return AAD_item01;
                case  "AAD_item02":
                    return AAD_item02;
                case  "AAD_item03":
                    return AAD_item03;
                case  "AAD_item04":
                    return AAD_item04;
            }
            return null;
        }
        public static void Reload(object whatToReload)
        {

            // The match is by reference, so only the exact object currently held in a field
            // triggers a reload; an equal but separate object reloads nothing.
            if (whatToReload == AAD_item01)
            {
                // The old asset is unloaded from the "Global" content manager before loading, so
                // the load reads the file again rather than returning the cached list.
                FlatRedBall.FlatRedBallServices.GetContentManagerByName("Global").UnloadAsset(AAD_item01);
                AAD_item01 = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_item01.achx");
            }
            // Separate ifs rather than else-if, so every field is checked against the argument in
            // turn.
            if (whatToReload == AAD_item02)
            {
                FlatRedBall.FlatRedBallServices.GetContentManagerByName("Global").UnloadAsset(AAD_item02);
                AAD_item02 = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_item02.achx");
            }
            if (whatToReload == AAD_item03)
            {
                FlatRedBall.FlatRedBallServices.GetContentManagerByName("Global").UnloadAsset(AAD_item03);
                AAD_item03 = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_item03.achx");
            }
            if (whatToReload == AAD_item04)
            {
                FlatRedBall.FlatRedBallServices.GetContentManagerByName("Global").UnloadAsset(AAD_item04);
                AAD_item04 = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_item04.achx");
            }
        }
        public override void Pause(FlatRedBall.Instructions.InstructionList instructions)
        {
            // The base class pauses first, then the local flag records that this Item is paused.
            base.Pause(instructions);
            mIsPaused = true;
        }

        public virtual void SetToIgnorePausing()
        {
            // The entity and each of its three child objects are registered one by one, since
            // pausing is tracked per object.
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.Item_sprite);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.Item_collision);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.Item_collision2);
        }

        /// <summary>
        /// Moves the Item to the argument layer, or removes it from any managed layers if null
        /// is passed.
        /// 
        /// When an Item is added to a layer (destination non-null), it is automatically
        /// removed from the SpriteManager (if it exists in the SpriteManager) because it's
        /// the Layer's job to manage it.  When an Item is removed from a layer (argument is null),
        /// it is automatically added back to the SpriteManager.
        /// </summary>
        /// <param name="layerToMoveTo">The destination layer, or null to remove from a layer.</param>
        public virtual void MoveToLayer(Layer layerToMoveTo)
        {
            // This is read before any change, because the old layer is needed to detach each child
            // from it.
            Layer layerBefore = LayerProvidedByContainer;
            if (layerBefore != null)
            {
                layerBefore.Remove(this.Item_sprite);
            }

            // Example: moving from layer A to null removes the sprite from A. It is then re-added
            // with a null layer only if it is not already among the automatically updated sprites,
            // which keeps it from being added twice.
            if (layerToMoveTo != null ||
                !SpriteManager.AutomaticallyUpdatedSprites.Contains(this.Item_sprite))
            {
                SpriteManager.AddToLayer(this.Item_sprite, layerToMoveTo);
            }
            if (layerBefore != null)
            {
                layerBefore.Remove(this.Item_collision);
            }

            // Unlike the sprite, the shapes are always passed to AddToLayer, even when the
            // destination is null.
            ShapeManager.AddToLayer(this.Item_collision, layerToMoveTo, true);
            if (layerBefore != null)
            {
                layerBefore.Remove(this.Item_collision2);
            }

            ShapeManager.AddToLayer(this.Item_collision2, layerToMoveTo, true);
            // The new layer is stored last so that a later MoveToLayer removes the children from
            // the right layer.
            LayerProvidedByContainer = layerToMoveTo;
        }
	}
}
