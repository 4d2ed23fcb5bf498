/*
 * Each Effect is a positioned object with one attached sprite. Named VariableState presets drive
 * four values: the sprite's animation chain and alpha, the object's Z (RelativeZ when attached)
 * and smokeTime. A state can be applied at once through CurrentState or blended at a fraction with
 * InterpolateBetween. InterpolateToState approaches a state over time: it sets per-second Z and
 * alpha rates and schedules StopStateInterpolation, which zeroes those rates and snaps to the
 * exact state. The shared AnimationChainList AAD_effect is loaded by LoadStaticContent once per
 * content manager name, which is tracked in LoadedContentManagers and mRegisteredUnloads.
 * UnloadStaticContent trims both lists and clears AAD_effect when none remain.
 */
using Color = Microsoft.Xna.Framework.Color;
using Microsoft.Xna.Framework;
using FlatRedBall.Graphics.Animation;
using System;
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Screens;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using FlatRedBall.Utilities;
using FlatRedBall.Instructions;
using FlatRedBall.Audio;
using FlatRedBall.Math.Splines;

namespace AADn.Entities
{
    public partial class Effect : FlatRedBall.PositionedObject, FlatRedBall.Graphics.IDestroyable
    {
        /// <summary>
        /// Serializes the check-then-add on mRegisteredUnloads in LoadStaticContent, so two callers
        /// cannot both register EffectStaticUnload for the same content manager name between the
        /// Contains and the Add.
        /// </summary>
        static object mLockObject = new object();
        /// <summary>
        /// Names of content managers that already hold the EffectStaticUnload callback. "Global" is
        /// never added, because LoadStaticContent skips registration for it. UnloadStaticContent
        /// removes entries from the front, in step with LoadedContentManagers.
        /// </summary>
        static List<string> mRegisteredUnloads = new List<string>();

        /// <summary>
        /// Runs last in AddToManagers, after the sprite is layered and AssignCustomVariables has
        /// reset its chain to "star" and alpha to 1, so values set here override those defaults.
        /// The body is empty.
        /// </summary>
        private void CustomInitialize()
        {
        }

        /// <summary>
        /// Activity calls this and does nothing else, so any per-call behaviour the entity needs
        /// goes here.
        /// </summary>
        private void CustomActivity()
        {
        }

        /// <summary>
        /// Runs at the end of Destroy, after this object and Effect_sprite have been removed from
        /// SpriteManager. Cleanup of anything else this class creates belongs here.
        /// </summary>
        private void CustomDestroy()
        {
        }

        /// <summary>
        /// LoadStaticContent calls this on every call, even when the name was already loaded. It
        /// runs while ShapeManager.SuppressAddingOnVisibilityTrue is still forced to true.
        /// </summary>
        private static void CustomLoadStaticContent(string contentManagerName)
        {
        }

        #region State Interpolation

        /// <summary>
        /// Content manager names for which LoadStaticContent has taken the load branch; a name
        /// already listed skips loading AAD_effect again. UnloadStaticContent drops the first entry
        /// on each call and nulls AAD_effect once the list is empty. Example: two names loaded,
        /// then one unload, leaves one name and AAD_effect still set.
        /// </summary>
        static List<string> LoadedContentManagers = new List<string>();

        /// <summary>
        /// Static, so one value is shared by every Effect; setting it does not change any entity's
        /// CurrentState.
        /// </summary>
        public static VariableState LoadingState
        {
            get { return mLoadingState; }
            set { mLoadingState = value; }
        }

        static VariableState mLoadingState = null;

        /// <summary>
        /// Starts a timed move toward a state by setting rates, not by tweening. Z (or RelativeZ
        /// when attached) and the sprite alpha each get a per-second velocity of (target − current)
        /// / secondsToTake, which the engine applies each update. Example: at Z 0.2 moving to star
        /// (1.5) over 2 s, ZVelocity = 0.65. The chain name and smokeTime are not ramped; they
        /// change only when the scheduled StopStateInterpolation assigns CurrentState.
        /// </summary>
        public Instruction InterpolateToState(VariableState stateToInterpolateTo, double secondsToTake)
        {
            #region Declare properties to interpolate and create instructions (for interpolation)

            if (stateToInterpolateTo == VariableState.aad_logo_bg){
                // aad_logo_bg sets no Z, so only alpha gets a rate here and any Z velocity already
                // running is left as it is.
                Effect_sprite.AlphaRate = (1 - Effect_spriteAlpha) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.frb_logo){
                // When attached, RelativeZ is driven so the offset from the parent moves; this
                // matches how the CurrentState setter writes Z.
                if (Parent == null)
                    ZVelocity = (1 - Z) / (float)secondsToTake;
                else
                    RelativeZVelocity = (1 - RelativeZ) / (float)secondsToTake;
                // Every preset has alpha 1, so this rate is nonzero only if alpha was changed
                // elsewhere; for example, alpha 0.4 over 0.5 s gives AlphaRate 1.2.
                Effect_sprite.AlphaRate = (1 - Effect_spriteAlpha) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.explode){
                if (Parent == null)
                    ZVelocity = (1.6f - Z) / (float)secondsToTake;
                else
                    RelativeZVelocity = (1.6f - RelativeZ) / (float)secondsToTake;
                Effect_sprite.AlphaRate = (1 - Effect_spriteAlpha) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.light){
                if (Parent == null)
                    ZVelocity = (1.4f - Z) / (float)secondsToTake;
                else
                    RelativeZVelocity = (1.4f - RelativeZ) / (float)secondsToTake;
                Effect_sprite.AlphaRate = (1 - Effect_spriteAlpha) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.mark){
                if (Parent == null)
                    ZVelocity = (0.2f - Z) / (float)secondsToTake;
                else
                    RelativeZVelocity = (0.2f - RelativeZ) / (float)secondsToTake;
                Effect_sprite.AlphaRate = (1 - Effect_spriteAlpha) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.ray){
                if (Parent == null)
                    ZVelocity = (1.4f - Z) / (float)secondsToTake;
                else
                    RelativeZVelocity = (1.4f - RelativeZ) / (float)secondsToTake;
                Effect_sprite.AlphaRate = (1 - Effect_spriteAlpha) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.select){
                if (Parent == null)
                    ZVelocity = (0.1f - Z) / (float)secondsToTake;
                else
                    RelativeZVelocity = (0.1f - RelativeZ) / (float)secondsToTake;
                Effect_sprite.AlphaRate = (1 - Effect_spriteAlpha) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.shoot){
                if (Parent == null)
                    ZVelocity = (1.25f - Z) / (float)secondsToTake;
                else
                    RelativeZVelocity = (1.25f - RelativeZ) / (float)secondsToTake;
                Effect_sprite.AlphaRate = (1 - Effect_spriteAlpha) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.smoke){
                if (Parent == null)
                    ZVelocity = (1.3f - Z) / (float)secondsToTake;
                else
                    RelativeZVelocity = (1.3f - RelativeZ) / (float)secondsToTake;
                Effect_sprite.AlphaRate = (1 - Effect_spriteAlpha) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.star){
                if (Parent == null)
                    ZVelocity = (1.5f - Z) / (float)secondsToTake;
                else
                    RelativeZVelocity = (1.5f - RelativeZ) / (float)secondsToTake;
                Effect_sprite.AlphaRate = (1 - Effect_spriteAlpha) / (float)secondsToTake;
            }

            #endregion

            // The instruction calls StopStateInterpolation(stateToInterpolateTo) once
            // TimeManager.CurrentTime reaches start + secondsToTake. It is queued on this object's
            // Instructions and returned so the caller can hold it. A state that matches no branch
            // sets no rates but still gets this call.
            var instruction = new DelegateInstruction<VariableState>(StopStateInterpolation, stateToInterpolateTo);
            instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + secondsToTake;
            this.Instructions.Add(instruction);
            return instruction;
        }

        /// <summary>
        /// Ends a run begun by InterpolateToState. It zeroes the rates that branch set, then
        /// assigns CurrentState so Z, chain, alpha and smokeTime jump to the state's exact values,
        /// removing the per-frame error left by rate integration.
        /// </summary>
        public void StopStateInterpolation(VariableState stateToStop)
        {
            #region Stop the interpolation and make sure it is exact

            if (stateToStop == VariableState.aad_logo_bg)
            {
                Effect_sprite.AlphaRate = 0;
            }
            else if (stateToStop == VariableState.frb_logo)
            {
                // Parent is read again here, not remembered from the start, so attaching or
                // detaching during the run changes which velocity is zeroed.
                if (Parent == null)
                    ZVelocity = 0;
                else
                    RelativeZVelocity = 0;
                Effect_sprite.AlphaRate = 0;
            }
            else if (stateToStop == VariableState.explode)
            {
                if (Parent == null)
                    ZVelocity = 0;
                else
                    RelativeZVelocity = 0;
                Effect_sprite.AlphaRate = 0;
            }
            else if (stateToStop == VariableState.light)
            {
                if (Parent == null)
                    ZVelocity = 0;
                else
                    RelativeZVelocity = 0;
                Effect_sprite.AlphaRate = 0;
            }
            else if (stateToStop == VariableState.mark)
            {
                if (Parent == null)
                    ZVelocity = 0;
                else
                    RelativeZVelocity = 0;
                Effect_sprite.AlphaRate = 0;
            }
            else if (stateToStop == VariableState.ray)
            {
                if (Parent == null)
                    ZVelocity = 0;
                else
                    RelativeZVelocity = 0;
                Effect_sprite.AlphaRate = 0;
            }
            else if (stateToStop == VariableState.select)
            {
                if (Parent == null)
                    ZVelocity = 0;
                else
                    RelativeZVelocity = 0;
                Effect_sprite.AlphaRate = 0;
            }
            else if (stateToStop == VariableState.shoot)
            {
                if (Parent == null)
                    ZVelocity = 0;
                else
                    RelativeZVelocity = 0;
                Effect_sprite.AlphaRate = 0;
            }
            else if (stateToStop == VariableState.smoke)
            {
                if (Parent == null)
                    ZVelocity = 0;
                else
                    RelativeZVelocity = 0;
                Effect_sprite.AlphaRate = 0;
            }
            else if (stateToStop == VariableState.star)
            {
                if (Parent == null)
                    ZVelocity = 0;
                else
                    RelativeZVelocity = 0;
                Effect_sprite.AlphaRate = 0;
            }

            #endregion
            // Uses the property rather than mCurrentState because its setter is what writes the
            // final values. A null stateToStop matches no branch, zeroes nothing and just clears
            // the state.
            this.CurrentState = stateToStop;
        }

        /// <summary>
        /// Blends two states at a fraction, with no timing. Z and smokeTime are linear,
        /// first*(1−t)+second*t, while the chain name switches: the first state's chain below 1,
        /// the second's at 1 or above. Alpha is not touched. Example: frb_logo (Z 1) to explode (Z
        /// 1.6) at t=0.5 gives Z 1.3 with the frb_logo chain.
        /// </summary>
        public void InterpolateBetween(VariableState firstState, VariableState secondState, float interpolationValue)
        { 
            #region Interpolate new value

            // This flag and setSmokeTime are always true in this method, so Z and smokeTime are
            // written on every call.
            bool setZInterpolationValue = true;

            // Both start at 0, so a state matching no branch, or aad_logo_bg, which sets no Z,
            // contributes 0 to the blend.
            float firstZ = 0;
            float secondZ = 0;

            bool setSmokeTime = true;
            // Only the smoke branches fill these, so every other state blends smokeTime from 0;
            // smoke to star at t=0.25 gives 10*0.75 = 7.5.
            float firstSmokeTime = 0;
            float secondSmokeTime = 0;

            #region First State Assignments

            if (firstState == VariableState.aad_logo_bg)
            {
                if (interpolationValue < 1)
                    this.Effect_spriteCurrentChainName = VariableState.aad_logo_bg.Effect_spriteCurrentChainName;
            }
            else if (firstState == VariableState.frb_logo)
            {
                firstZ = VariableState.frb_logo.Z;
                if (interpolationValue < 1)
                    this.Effect_spriteCurrentChainName = VariableState.frb_logo.Effect_spriteCurrentChainName;
            }
            else if (firstState == VariableState.explode)
            {
                firstZ = VariableState.explode.Z;
                if (interpolationValue < 1)
                    this.Effect_spriteCurrentChainName = VariableState.explode.Effect_spriteCurrentChainName;
            }
            else if (firstState == VariableState.light)
            {
                firstZ = VariableState.light.Z;
                if (interpolationValue < 1)
                    this.Effect_spriteCurrentChainName = VariableState.light.Effect_spriteCurrentChainName;
            }
            else if (firstState == VariableState.mark)
            {
                firstZ = VariableState.mark.Z;
                if (interpolationValue < 1)
                    this.Effect_spriteCurrentChainName = VariableState.mark.Effect_spriteCurrentChainName;
            }
            else if (firstState == VariableState.ray)
            {
                firstZ = VariableState.ray.Z;
                if (interpolationValue < 1)
                    this.Effect_spriteCurrentChainName = VariableState.ray.Effect_spriteCurrentChainName;
            }
            else if (firstState == VariableState.select)
            {
                firstZ = VariableState.select.Z;
                if (interpolationValue < 1)
                    this.Effect_spriteCurrentChainName = VariableState.select.Effect_spriteCurrentChainName;
            }
            else if (firstState == VariableState.shoot)
            {
                firstZ = VariableState.shoot.Z;
                if (interpolationValue < 1)
                    this.Effect_spriteCurrentChainName = VariableState.shoot.Effect_spriteCurrentChainName;
            }
            else if (firstState == VariableState.smoke)
            {
                firstZ = VariableState.smoke.Z;
                if (interpolationValue < 1)
                    this.Effect_spriteCurrentChainName = VariableState.smoke.Effect_spriteCurrentChainName;
                firstSmokeTime = VariableState.smoke.smokeTime;
            }
            else if (firstState == VariableState.star)
            {
                firstZ = VariableState.star.Z;
                if (interpolationValue < 1)
                    this.Effect_spriteCurrentChainName = VariableState.star.Effect_spriteCurrentChainName;
            }

            #endregion

            #region Second State Assignments

            if (secondState == VariableState.aad_logo_bg)
            {
                if (interpolationValue >= 1)
                    this.Effect_spriteCurrentChainName = VariableState.aad_logo_bg.Effect_spriteCurrentChainName;
            }
            else if (secondState == VariableState.frb_logo)
            {
                secondZ = VariableState.frb_logo.Z;
                if (interpolationValue >= 1)
                    this.Effect_spriteCurrentChainName = VariableState.frb_logo.Effect_spriteCurrentChainName;
            }
            else if (secondState == VariableState.explode)
            {
                secondZ = VariableState.explode.Z;
                if (interpolationValue >= 1)
                    this.Effect_spriteCurrentChainName = VariableState.explode.Effect_spriteCurrentChainName;
            }
            else if (secondState == VariableState.light)
            {
                secondZ = VariableState.light.Z;
                if (interpolationValue >= 1)
                    this.Effect_spriteCurrentChainName = VariableState.light.Effect_spriteCurrentChainName;
            }
            else if (secondState == VariableState.mark)
            {
                secondZ = VariableState.mark.Z;
                if (interpolationValue >= 1)
                    this.Effect_spriteCurrentChainName = VariableState.mark.Effect_spriteCurrentChainName;
            }
            else if (secondState == VariableState.ray)
            {
                secondZ = VariableState.ray.Z;
                if (interpolationValue >= 1)
                    this.Effect_spriteCurrentChainName = VariableState.ray.Effect_spriteCurrentChainName;
            }
            else if (secondState == VariableState.select)
            {
                secondZ = VariableState.select.Z;
                if (interpolationValue >= 1)
                    this.Effect_spriteCurrentChainName = VariableState.select.Effect_spriteCurrentChainName;
            }
            else if (secondState == VariableState.shoot)
            {
                secondZ = VariableState.shoot.Z;
                if (interpolationValue >= 1)
                    this.Effect_spriteCurrentChainName = VariableState.shoot.Effect_spriteCurrentChainName;
            }
            else if (secondState == VariableState.smoke)
            {
                secondZ = VariableState.smoke.Z;
                if (interpolationValue >= 1)
                    this.Effect_spriteCurrentChainName = VariableState.smoke.Effect_spriteCurrentChainName;
                secondSmokeTime = VariableState.smoke.smokeTime;
            }
            else if (secondState == VariableState.star)
            {
                secondZ = VariableState.star.Z;
                if (interpolationValue >= 1)
                    this.Effect_spriteCurrentChainName = VariableState.star.Effect_spriteCurrentChainName;
            }

            #endregion

            if (setZInterpolationValue)
            {
                // t is not clamped, so values outside 0 to 1 extrapolate; for example, mark (0.2)
                // to select (0.1) at t=2 gives Z 0.
                if (Parent == null)
                    this.Z = firstZ * (1 - interpolationValue) + secondZ * interpolationValue;
                else
                    this.RelativeZ = firstZ * (1 - interpolationValue) + secondZ * interpolationValue;
            }

            if (setSmokeTime)
            {
                this.smokeTime = firstSmokeTime * (1 - interpolationValue) + secondSmokeTime * interpolationValue;
            }



            #endregion

            // Writes the backing field, not CurrentState, because the setter would snap Z, chain,
            // alpha and smokeTime to that state's values and undo the blend.
            if (interpolationValue < 1)
            {
                this.mCurrentState = firstState;
            }
            else
            {
                this.mCurrentState = secondState;
            }
        }

        /// <summary>
        /// Sets the static ContentManagerName as a side effect. Every state branch is empty, so no
        /// content is loaded for any state.
        /// </summary>
        public static void PreloadStateContent(VariableState state, string contentManagerName)
        {
            ContentManagerName = contentManagerName;

            if (state == VariableState.aad_logo_bg)
            {
            }
            else if (state == VariableState.frb_logo)
            {
            }
            else if (state == VariableState.explode)
            {
            }
            else if (state == VariableState.light)
            {
            }
            else if (state == VariableState.mark)
            {
            }
            else if (state == VariableState.ray)
            {
            }
            else if (state == VariableState.select)
            {
            }
            else if (state == VariableState.shoot)
            {
            }
            else if (state == VariableState.smoke)
            {
            }
            else if (state == VariableState.star)
            {
            }
        }

        #endregion

        /// <summary>
        /// Lookup by name into static content: only "AAD_effect" is recognised, and any other name,
        /// including different casing, returns null. GetFile performs the same lookup.
        /// </summary>
        [System.Obsolete("Use GetFile instead")]
        public static object GetStaticMember(string memberName)
        {
            if (memberName == "AAD_effect")
            {
                return Effect.AAD_effect;
            }
            return null;
        }
		public static object GetFile (string memberName) 
		{ 
			if (memberName == "AAD_effect")
			{
				return Effect.AAD_effect;
			}
			return null; 
		}
        /// <summary>
        /// Instance form of the same lookup; it still returns the static AnimationChainList shared
        /// by all Effect instances.
        /// </summary>
        object GetMember (string memberName)
        {
			if (memberName == "AAD_effect")
			{
				return AAD_effect;
			}
            return null;
        }
		/// <summary>
		/// Matches by reference, so only the exact instance held in AAD_effect triggers a reload
		/// and anything else is ignored. It unloads from the content manager named "Global"
		/// whatever ContentManagerName holds, then stores the newly loaded list. Sprites already
		/// given the old list by AssignCustomVariables keep that reference.
		/// </summary>
		public static void Reload (object whatToReload)
		{
			if (whatToReload == Effect.AAD_effect)
			{
				FlatRedBallServices.GetContentManagerByName("Global").UnloadAsset<FlatRedBall.Graphics.Animation.AnimationChainList>(AAD_effect);
				AAD_effect = FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>("content/entities/bg/aad_effect.achx");
			}
		}
    }
}
