#if FRB_MDX
using Vector2 = Microsoft.DirectX.Vector2;
#else
using Vector2 = Microsoft.Xna.Framework.Vector2;
#endif
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.AI.Pathfinding;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Graphics;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Math.Splines;
using FlatRedBall.Math.Statistics;
using FlatRedBall.Audio;
using Keys = Microsoft.Xna.Framework.Input.Keys;

using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
namespace AADn.Entities
{
	public partial class Effect : PositionedObject, IDestroyable, FlatRedBall.Entities.IEntity
	{
		public class VariableState
		{
			public string Name;
			public float Z;
			public string Effect_spriteCurrentChainName;
			public float Effect_spriteAlpha;
			public float smokeTime;
			
			public static VariableState aad_logo_bg = new VariableState
			{
				Name = "aad_logo_bg",
				Effect_spriteCurrentChainName = "aad_logo_bg",
				Effect_spriteAlpha = 1f
			}; 
			public static VariableState frb_logo = new VariableState
			{
				Name = "frb_logo",
				Z = 1f,
				Effect_spriteCurrentChainName = "frb_logo",
				Effect_spriteAlpha = 1f
			}; 
			public static VariableState explode = new VariableState
			{
				Name = "explode",
				Z = 1.6f,
				Effect_spriteCurrentChainName = "explode",
				Effect_spriteAlpha = 1f
			}; 
			public static VariableState light = new VariableState
			{
				Name = "light",
				Z = 1.4f,
				Effect_spriteCurrentChainName = "light",
				Effect_spriteAlpha = 1f
			}; 
			public static VariableState mark = new VariableState
			{
				Name = "mark",
				Z = 0.2f,
				Effect_spriteCurrentChainName = "mark",
				Effect_spriteAlpha = 1f
			}; 
			public static VariableState ray = new VariableState
			{
				Name = "ray",
				Z = 1.4f,
				Effect_spriteCurrentChainName = "ray",
				Effect_spriteAlpha = 1f
			}; 
			public static VariableState select = new VariableState
			{
				Name = "select",
				Z = 0.1f,
				Effect_spriteCurrentChainName = "select",
				Effect_spriteAlpha = 1f
			}; 
			public static VariableState shoot = new VariableState
			{
				Name = "shoot",
				Z = 1.25f,
				Effect_spriteCurrentChainName = "shoot",
				Effect_spriteAlpha = 1f
			}; 
			public static VariableState smoke = new VariableState
			{
				Name = "smoke",
				Z = 1.3f,
				Effect_spriteCurrentChainName = "smoke",
				Effect_spriteAlpha = 1f,
				smokeTime = 10f
			}; 
			public static VariableState star = new VariableState
			{
				Name = "star",
				Z = 1.5f,
				Effect_spriteCurrentChainName = "star",
				Effect_spriteAlpha = 1f
			}; 
			
			public static Dictionary<string, VariableState> AllStates = new Dictionary<string, VariableState>
			{
				{ "aad_logo_bg", aad_logo_bg },
				{ "frb_logo", frb_logo },
				{ "explode", explode },
				{ "light", light },
				{ "mark", mark },
				{ "ray", ray },
				{ "select", select },
				{ "shoot", shoot },
				{ "smoke", smoke },
				{ "star", star },
			};
		}

		VariableState mCurrentState = null;
		public VariableState CurrentState
		{
			get
			{
				return mCurrentState;
			}
			set
			{
			    mCurrentState = value;
				if (value != null)
				{
		            if (Parent == null)
		                Z = value.Z;
		            else
		                RelativeZ = value.Z;
			        Effect_spriteCurrentChainName = value.Effect_spriteCurrentChainName;
			        Effect_spriteAlpha = value.Effect_spriteAlpha;
			smokeTime = value.smokeTime;}
			}
		}
		protected static AnimationChainList AAD_effect;
		private Sprite mEffect_sprite;
		public Sprite Effect_sprite
		{
			get { return mEffect_sprite; }
			private set { mEffect_sprite = value; }
		}
		public string Effect_spriteCurrentChainName
		{
			get { return Effect_sprite.CurrentChainName; }
			set { Effect_sprite.CurrentChainName = value; }
		}
		public float Effect_spriteAlpha
		{
			get { return Effect_sprite.Alpha; }
			set { Effect_sprite.Alpha = value; }
		}	public float smokeTime;

		public static string ContentManagerName { get; set; }
		
		protected Layer LayerProvidedByContainer = null;
		

        public Effect()
            : this(FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName)
        {
        }

		public Effect(string contentManagerName)
			:this(contentManagerName, true)
		{

		}

		public Effect (string contentManagerName, bool addToManagers) 
		{
			ContentManagerName = contentManagerName;
			
			InitializeEntity(addToManagers);
		}

		protected virtual void InitializeEntity(bool addToManagers)
		{
			LoadStaticContent(ContentManagerName);
			mEffect_sprite = new Sprite();
			mEffect_sprite.Name = "Effect_sprite";
			mEffect_sprite.CreationSource = "Glue";
			
			PostInitialize();
			if (addToManagers)
			{
				AddToManagers(null);
			}
		}

		public virtual void ReAddToManagers(Layer layerToAddTo)
		{
			LayerProvidedByContainer = layerToAddTo;
			SpriteManager.AddPositionedObject(this);
			SpriteManager.AddToLayer(mEffect_sprite, LayerProvidedByContainer);
		}

		public virtual void AddToManagers(Layer layerToAddTo)
		{
			LayerProvidedByContainer = layerToAddTo;
			SpriteManager.AddPositionedObject(this);
			SpriteManager.AddToLayer(mEffect_sprite, LayerProvidedByContainer);
			AddToManagersBottomUp(layerToAddTo);
			CustomInitialize();
		}

		public virtual void Activity()
		{
			CustomActivity();
		}

		public virtual void ActivityEditMode()
		{
		}

		public virtual void Destroy()
		{
			SpriteManager.RemovePositionedObject(this);
			if (Effect_sprite != null)
			{
				SpriteManager.RemoveSpriteOneWay(Effect_sprite);
			}
			CustomDestroy();
		}

		public virtual void PostInitialize()
		{
			bool oldShapeManagerSuppressAdd = ShapeManager.SuppressAddingOnVisibilityTrue;
			ShapeManager.SuppressAddingOnVisibilityTrue = true;
			if (mEffect_sprite.Parent == null)
			{
				mEffect_sprite.CopyAbsoluteToRelative();
				mEffect_sprite.AttachTo(this, false);
			}
			Effect_sprite.TextureScale = 1f;
			Effect_sprite.AnimationChains = AAD_effect;
			Effect_sprite.CurrentChainName = "star";
			ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
		}

		public virtual void AddToManagersBottomUp(Layer layerToAddTo)
		{
			AssignCustomVariables(false);
		}

		public virtual void RemoveFromManagers()
		{
			SpriteManager.ConvertToManuallyUpdated(this);
			if (Effect_sprite != null)
			{
				SpriteManager.RemoveSpriteOneWay(Effect_sprite);
			}
		}

		public virtual void AssignCustomVariables(bool callOnContainedElements)
		{
			Effect_sprite.TextureScale = 1f;
			Effect_sprite.AnimationChains = AAD_effect;
			Effect_sprite.CurrentChainName = "star";
			Effect_spriteAlpha = 1f;
		}

		public virtual void ConvertToManuallyUpdated()
		{
			this.ForceUpdateDependenciesDeep();
			SpriteManager.ConvertToManuallyUpdated(this);
			SpriteManager.ConvertToManuallyUpdated(Effect_sprite);
		}

		public static void LoadStaticContent(string contentManagerName)
		{
			bool oldShapeManagerSuppressAdd = ShapeManager.SuppressAddingOnVisibilityTrue;
			ShapeManager.SuppressAddingOnVisibilityTrue = true;
			if (string.IsNullOrEmpty(contentManagerName))
			{
				throw new ArgumentException("contentManagerName cannot be empty or null");
			}
			ContentManagerName = contentManagerName;
			bool registerUnload = false;
			if (LoadedContentManagers.Contains(contentManagerName) == false)
			{
				LoadedContentManagers.Add(contentManagerName);
				lock (mLockObject)
				{
					if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != "Global")
					{
						FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("EffectStaticUnload", UnloadStaticContent);
						mRegisteredUnloads.Add(ContentManagerName);
					}
				}
				if (!FlatRedBallServices.IsLoaded<AnimationChainList>(@"content/entities/bg/aad_effect.achx", ContentManagerName))
				{
					registerUnload = true;
				}
				AAD_effect = FlatRedBallServices.Load<AnimationChainList>(@"content/entities/bg/aad_effect.achx", ContentManagerName);
			}
			if (registerUnload && ContentManagerName != "Global")
			{
				lock (mLockObject)
				{
					if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != "Global")
					{
						FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("EffectStaticUnload", UnloadStaticContent);
						mRegisteredUnloads.Add(ContentManagerName);
					}
				}
			}
			CustomLoadStaticContent(contentManagerName);
			ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
		}

		public static void UnloadStaticContent()
		{
			if (LoadedContentManagers.Count != 0)
			{
				LoadedContentManagers.RemoveAt(0);
				mRegisteredUnloads.RemoveAt(0);
			}
			if (LoadedContentManagers.Count == 0)
			{
				if (AAD_effect != null)
				{
					AAD_effect = null;
				}
			}
		}
		
        protected bool mIsPaused;
        
        public override void Pause (InstructionList instructions) 
        {
            base.Pause(instructions);
            this.mIsPaused = true;
        }
        public virtual void SetToIgnorePausing()
        {
            InstructionManager.IgnorePausingFor(this);
            InstructionManager.IgnorePausingFor(this.Effect_sprite);
        }

		public virtual void MoveToLayer(Layer layerToMoveTo)
		{
			Layer oldLayer = LayerProvidedByContainer;
			if(oldLayer != null)
			{
				oldLayer.Remove(Effect_sprite);
			}
			if (layerToMoveTo != null || !SpriteManager.AutomaticallyUpdatedSprites.Contains(Effect_sprite))
			{
				SpriteManager.AddToLayer(Effect_sprite, layerToMoveTo);
			}
			LayerProvidedByContainer = layerToMoveTo;
		}
	}
}
