namespace AADn.Entities
{
	public class Bar : FlatRedBall.PositionedObject, FlatRedBall.Graphics.IDestroyable, FlatRedBall.Entities.IEntity
	{
		public static string ContentManagerName { get; set; }
		
		protected FlatRedBall.Graphics.Layer LayerProvidedByContainer = null;
		protected bool mIsPaused;
		private VariableState mCurrentState;
		public VariableState CurrentState
		{
			get { return mCurrentState; }
			set
			{
				mCurrentState = value;
				if (mCurrentState != null)
				{
					if (Parent == null)
					{
						X = mCurrentState.X;
					}
					else
					{
						RelativeX = mCurrentState.X;
					}
					if (Parent == null)
					{
						Y = mCurrentState.Y;
					}
					else
					{
						RelativeY = mCurrentState.Y;
					}
					if (Parent == null)
					{
						Z = mCurrentState.Z;
					}
					else
					{
						RelativeZ = mCurrentState.Z;
					}
					Bar_colorBlue = mCurrentState.Bar_colorBlue;
					Bar_colorGreen = mCurrentState.Bar_colorGreen;
					Bar_colorRed = mCurrentState.Bar_colorRed;
					Bar_colorHeight = mCurrentState.Bar_colorHeight;
					Bar_colorWidth = mCurrentState.Bar_colorWidth;
					Bar_colorAlpha = mCurrentState.Bar_colorAlpha;
				}
			}
		}
		private FlatRedBall.Sprite mBar_color;
		public FlatRedBall.Sprite Bar_color
		{
			get { return mBar_color; }
			private set { mBar_color = value;}
		}
		public float Bar_colorBlue
		{
			get { return Bar_color.Blue; }
			set { Bar_color.Blue = value;}
		}
		public float Bar_colorGreen
		{
			get { return Bar_color.Green; }
			set { Bar_color.Green = value;}
		}
		public float Bar_colorRed
		{
			get { return Bar_color.Red; }
			set { Bar_color.Red = value;}
		}
		public float Bar_colorHeight
		{
			get { return Bar_color.Height; }
			set { Bar_color.Height = value;}
		}
		public float Bar_colorWidth
		{
			get { return Bar_color.Width; }
			set { Bar_color.Width = value;}
		}
		public float Bar_colorAlpha
		{
			get { return Bar_color.Alpha; }
			set { Bar_color.Alpha = value;}
		}

		private void CustomInitialize()
		{
		}

		private void CustomActivity()
		{
		}

		private void CustomDestroy()
		{
		}

		private static void CustomLoadStaticContent(string contentManagerName)
		{
		}

		public Bar()
			: this(FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, addToManagers: true)
		{

		}
		public Bar(string contentManagerName) :
			this(contentManagerName, addToManagers: true)
		{
		}
		public Bar (string contentManagerName, bool addToManagers) 
		{
			ContentManagerName = contentManagerName;
			InitializeEntity(addToManagers);
		}

		protected virtual void InitializeEntity (bool addToManagers) 
		{
			LoadStaticContent(ContentManagerName);
			mBar_color = new FlatRedBall.Sprite();
			mBar_color.Name = "Bar_color";
			mBar_color.CreationSource = "Glue";
			
			PostInitialize();
			if (addToManagers)
			{
				AddToManagers(null);
			}
		}

		public virtual void ReAddToManagers (FlatRedBall.Graphics.Layer layerToAddTo) 
		{
			LayerProvidedByContainer = layerToAddTo;
			FlatRedBall.SpriteManager.AddPositionedObject(this);
			FlatRedBall.SpriteManager.AddToLayer(mBar_color, LayerProvidedByContainer);
		}

		public virtual void AddToManagers (FlatRedBall.Graphics.Layer layerToAddTo) 
		{
			LayerProvidedByContainer = layerToAddTo;
			FlatRedBall.SpriteManager.AddPositionedObject(this);
			FlatRedBall.SpriteManager.AddToLayer(mBar_color, LayerProvidedByContainer);
			AddToManagersBottomUp(layerToAddTo);
			CustomInitialize();
		}
		public virtual void Activity () 
		{
			
			CustomActivity();
		}
		
		public virtual void ActivityEditMode ()
		{
			
		}

		public virtual void Destroy () 
		{

			FlatRedBall.SpriteManager.RemovePositionedObject(this);

			if (Bar_color != null)
			{
				FlatRedBall.SpriteManager.RemoveSpriteOneWay(Bar_color);
			}
			CustomDestroy();
		}
		
		public virtual void PostInitialize () 
		{
			bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
			FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
			if (mBar_color.Parent == null)
			{
				mBar_color.CopyAbsoluteToRelative();
				mBar_color.AttachTo(this, false);
			}
			Bar_color.TextureScale = 0f;
			Bar_color.Width = 480f;
			Bar_color.Height = 10f;
			Bar_color.Red = 1f;
			Bar_color.Green = 1f;
			Bar_color.Blue = 1f;
			FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
		}

		public virtual void AddToManagersBottomUp (FlatRedBall.Graphics.Layer layerToAddTo) 
		{
			AssignCustomVariables(false);
		}

		public virtual void RemoveFromManagers () 
		{

			FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
			if (Bar_color != null)
			{
				FlatRedBall.SpriteManager.RemoveSpriteOneWay(Bar_color);
			}
		}
		public virtual void AssignCustomVariables (bool callOnContainedElements) 
		{
			Bar_color.TextureScale = 0f;
			Bar_color.Width = 480f;
			Bar_color.Height = 10f;
			Bar_color.Red = 1f;
			Bar_color.Green = 1f;
			Bar_color.Blue = 1f;
			Bar_colorBlue = 1f;
			Bar_colorGreen = 1f;
			Bar_colorRed = 1f;
			Bar_colorHeight = 10f;
			Bar_colorWidth = 480f;
			Bar_colorAlpha = 1f;
		}
		
		public virtual void ConvertToManuallyUpdated () 
		{
			this.ForceUpdateDependenciesDeep();
			FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
			FlatRedBall.SpriteManager.ConvertToManuallyUpdated(Bar_color);
		}
		public static void LoadStaticContent (string contentManagerName)
		{
			bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
			FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
			if (string.IsNullOrEmpty(contentManagerName))
			{
				throw new System.ArgumentException("contentManagerName cannot be empty or null");
			}
			ContentManagerName = contentManagerName;
			bool registerUnload = false;
			
			// This is here so that we can register unload methods by ContentManagerName
			if(!LoadedContentManagers.Contains(contentManagerName))
			{
				LoadedContentManagers.Add(contentManagerName);
				lock (mLockObject)
				{
					if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
					{
						FlatRedBall.FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("BarStaticUnload", UnloadStaticContent);
						mRegisteredUnloads.Add(ContentManagerName);
					}
				}
			}
			if (registerUnload && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
			{
				lock (mLockObject)
				{
					if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
					{
						FlatRedBall.FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("BarStaticUnload", UnloadStaticContent);
						mRegisteredUnloads.Add(ContentManagerName);
					}
				}
			}
			CustomLoadStaticContent(contentManagerName);
			FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
		}
		public static void UnloadStaticContent () 
		{
			if (LoadedContentManagers.Count != 0)
			{
				LoadedContentManagers.RemoveAt(0);
				mRegisteredUnloads.RemoveAt(0);
			}
			if(LoadedContentManagers.Count == 0)
			{
			}
		}
		static object mLockObject = new object();
		static System.Collections.Generic.List<string> mRegisteredUnloads = new System.Collections.Generic.List<string>();
		static System.Collections.Generic.List<string> LoadedContentManagers = new System.Collections.Generic.List<string>();
		public static VariableState LoadingState
		{
			get{ return mLoadingState; }
			set { mLoadingState = value; }
		}
		private static VariableState mLoadingState = null;
		public FlatRedBall.Instructions.Instruction InterpolateToState(VariableState stateToInterpolateTo, double secondsToTake)
		{
			if (stateToInterpolateTo == VariableState.bar_ad)
			{
				if (Parent == null)
				{
					YVelocity = (360 - Y) / (float)secondsToTake;
				}
				else
				{
					RelativeYVelocity = (360 - RelativeY) / (float)secondsToTake;
				}
				if (Parent == null)
				{
					ZVelocity = (10 - Z) / (float)secondsToTake;
				}
				else
				{
					RelativeZVelocity = (10 - RelativeZ) / (float)secondsToTake;
				}
				Bar_color.BlueRate = (0 - Bar_colorBlue) / (float)secondsToTake;
				Bar_color.GreenRate = (0.05f - Bar_colorGreen) / (float)secondsToTake;
				Bar_color.RedRate = (0.15f - Bar_colorRed) / (float)secondsToTake;
				Bar_color.AlphaRate = (1 - Bar_colorAlpha) / (float)secondsToTake;
			}
			else if (stateToInterpolateTo == VariableState.bg_black)
			{
				if (Parent == null)
				{
					ZVelocity = (-200 - Z) / (float)secondsToTake;
				}
				else
				{
					RelativeZVelocity = (-200 - RelativeZ) / (float)secondsToTake;
				}
				Bar_color.BlueRate = (0 - Bar_colorBlue) / (float)secondsToTake;
				Bar_color.GreenRate = (0 - Bar_colorGreen) / (float)secondsToTake;
				Bar_color.RedRate = (0 - Bar_colorRed) / (float)secondsToTake;
				Bar_color.AlphaRate = (1 - Bar_colorAlpha) / (float)secondsToTake;
			}
			else if (stateToInterpolateTo == VariableState.bg_white)
			{
				if (Parent == null)
				{
					ZVelocity = (-2 - Z) / (float)secondsToTake;
				}
				else
				{
					RelativeZVelocity = (-2 - RelativeZ) / (float)secondsToTake;
				}
				Bar_color.BlueRate = (1 - Bar_colorBlue) / (float)secondsToTake;
				Bar_color.GreenRate = (1 - Bar_colorGreen) / (float)secondsToTake;
				Bar_color.RedRate = (1 - Bar_colorRed) / (float)secondsToTake;
				Bar_color.AlphaRate = (1 - Bar_colorAlpha) / (float)secondsToTake;
			}
			else if (stateToInterpolateTo == VariableState.bg_black_LR)
			{
				if (Parent == null)
				{
					ZVelocity = (9.5f - Z) / (float)secondsToTake;
				}
				else
				{
					RelativeZVelocity = (9.5f - RelativeZ) / (float)secondsToTake;
				}
				Bar_color.BlueRate = (0 - Bar_colorBlue) / (float)secondsToTake;
				Bar_color.GreenRate = (0 - Bar_colorGreen) / (float)secondsToTake;
				Bar_color.RedRate = (0 - Bar_colorRed) / (float)secondsToTake;
				Bar_color.AlphaRate = (1 - Bar_colorAlpha) / (float)secondsToTake;
			}
			else if (stateToInterpolateTo == VariableState.bg_black_TB)
			{
				if (Parent == null)
				{
					ZVelocity = (9.5f - Z) / (float)secondsToTake;
				}
				else
				{
					RelativeZVelocity = (9.5f - RelativeZ) / (float)secondsToTake;
				}
				Bar_color.BlueRate = (0 - Bar_colorBlue) / (float)secondsToTake;
				Bar_color.GreenRate = (0 - Bar_colorGreen) / (float)secondsToTake;
				Bar_color.RedRate = (0 - Bar_colorRed) / (float)secondsToTake;
				Bar_color.AlphaRate = (1 - Bar_colorAlpha) / (float)secondsToTake;
			}
			else if (stateToInterpolateTo == VariableState.bg_fade)
			{
				if (Parent == null)
				{
					ZVelocity = (4.5f - Z) / (float)secondsToTake;
				}
				else
				{
					RelativeZVelocity = (4.5f - RelativeZ) / (float)secondsToTake;
				}
				Bar_color.BlueRate = (0.3f - Bar_colorBlue) / (float)secondsToTake;
				Bar_color.GreenRate = (0.5f - Bar_colorGreen) / (float)secondsToTake;
				Bar_color.RedRate = (0.8f - Bar_colorRed) / (float)secondsToTake;
				Bar_color.AlphaRate = (1 - Bar_colorAlpha) / (float)secondsToTake;
			}
			else if (stateToInterpolateTo == VariableState.bg_fade2)
			{
				if (Parent == null)
				{
					ZVelocity = (4.5f - Z) / (float)secondsToTake;
				}
				else
				{
					RelativeZVelocity = (4.5f - RelativeZ) / (float)secondsToTake;
				}
				Bar_color.BlueRate = (0 - Bar_colorBlue) / (float)secondsToTake;
				Bar_color.GreenRate = (0 - Bar_colorGreen) / (float)secondsToTake;
				Bar_color.RedRate = (0 - Bar_colorRed) / (float)secondsToTake;
				Bar_color.AlphaRate = (1 - Bar_colorAlpha) / (float)secondsToTake;
			}
			else if (stateToInterpolateTo == VariableState.bg_popup)
			{
				if (Parent == null)
				{
					YVelocity = (-10 - Y) / (float)secondsToTake;
				}
				else
				{
					RelativeYVelocity = (-10 - RelativeY) / (float)secondsToTake;
				}
				if (Parent == null)
				{
					ZVelocity = (3.5f - Z) / (float)secondsToTake;
				}
				else
				{
					RelativeZVelocity = (3.5f - RelativeZ) / (float)secondsToTake;
				}
				Bar_color.BlueRate = (0.7f - Bar_colorBlue) / (float)secondsToTake;
				Bar_color.GreenRate = (0.9f - Bar_colorGreen) / (float)secondsToTake;
				Bar_color.RedRate = (1 - Bar_colorRed) / (float)secondsToTake;
				Bar_color.AlphaRate = (0.95f - Bar_colorAlpha) / (float)secondsToTake;
			}
			else if (stateToInterpolateTo == VariableState.bg_title)
			{
				if (Parent == null)
				{
					YVelocity = (280 - Y) / (float)secondsToTake;
				}
				else
				{
					RelativeYVelocity = (280 - RelativeY) / (float)secondsToTake;
				}
				if (Parent == null)
				{
					ZVelocity = (3.55f - Z) / (float)secondsToTake;
				}
				else
				{
					RelativeZVelocity = (3.55f - RelativeZ) / (float)secondsToTake;
				}
				Bar_color.BlueRate = (0 - Bar_colorBlue) / (float)secondsToTake;
				Bar_color.GreenRate = (0.3f - Bar_colorGreen) / (float)secondsToTake;
				Bar_color.RedRate = (0.5f - Bar_colorRed) / (float)secondsToTake;
				Bar_color.AlphaRate = (1 - Bar_colorAlpha) / (float)secondsToTake;
			}
			else if (stateToInterpolateTo == VariableState.bg_dim)
			{
				if (Parent == null)
				{
					ZVelocity = (3.4f - Z) / (float)secondsToTake;
				}
				else
				{
					RelativeZVelocity = (3.4f - RelativeZ) / (float)secondsToTake;
				}
				Bar_color.BlueRate = (0 - Bar_colorBlue) / (float)secondsToTake;
				Bar_color.GreenRate = (0 - Bar_colorGreen) / (float)secondsToTake;
				Bar_color.RedRate = (0 - Bar_colorRed) / (float)secondsToTake;
				Bar_color.AlphaRate = (0.4f - Bar_colorAlpha) / (float)secondsToTake;
			}
			else if (stateToInterpolateTo == VariableState.bar_score)
			{
				Bar_color.BlueRate = (0 - Bar_colorBlue) / (float)secondsToTake;
				Bar_color.GreenRate = (0 - Bar_colorGreen) / (float)secondsToTake;
				Bar_color.RedRate = (0 - Bar_colorRed) / (float)secondsToTake;
				Bar_color.AlphaRate = (1 - Bar_colorAlpha) / (float)secondsToTake;
			}
			FlatRedBall.Instructions.DelegateInstruction<VariableState> instruction = new FlatRedBall.Instructions.DelegateInstruction<VariableState>(StopStateInterpolation, stateToInterpolateTo);
			instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + secondsToTake;
			this.Instructions.Add(instruction);
			return instruction;
		}
		public void StopStateInterpolation(VariableState stateToStop)
		{
			if (stateToStop == VariableState.bar_ad)
			{
				if (Parent == null)
				{
					YVelocity = 0;
				}
				else
				{
					RelativeYVelocity = 0;
				}
				if (Parent == null)
				{
					ZVelocity = 0;
				}
				else
				{
					RelativeZVelocity = 0;
				}
				Bar_color.BlueRate = 0;
				Bar_color.GreenRate = 0;
				Bar_color.RedRate = 0;
				Bar_color.AlphaRate = 0;
			}
			else if (stateToStop == VariableState.bg_black)
			{
				if (Parent == null)
				{
					ZVelocity = 0;
				}
				else
				{
					RelativeZVelocity = 0;
				}
				Bar_color.BlueRate = 0;
				Bar_color.GreenRate = 0;
				Bar_color.RedRate = 0;
				Bar_color.AlphaRate = 0;
			}
			else if (stateToStop == VariableState.bg_white)
			{
				if (Parent == null)
				{
					ZVelocity = 0;
				}
				else
				{
					RelativeZVelocity = 0;
				}
				Bar_color.BlueRate = 0;
				Bar_color.GreenRate = 0;
				Bar_color.RedRate = 0;
				Bar_color.AlphaRate = 0;
			}
			else if (stateToStop == VariableState.bg_black_LR)
			{
				if (Parent == null)
				{
					ZVelocity = 0;
				}
				else
				{
					RelativeZVelocity = 0;
				}
				Bar_color.BlueRate = 0;
				Bar_color.GreenRate = 0;
				Bar_color.RedRate = 0;
				Bar_color.AlphaRate = 0;
			}
			else if (stateToStop == VariableState.bg_black_TB)
			{
				if (Parent == null)
				{
					ZVelocity = 0;
				}
				else
				{
					RelativeZVelocity = 0;
				}
				Bar_color.BlueRate = 0;
				Bar_color.GreenRate = 0;
				Bar_color.RedRate = 0;
				Bar_color.AlphaRate = 0;
			}
			else if (stateToStop == VariableState.bg_fade)
			{
				if (Parent == null)
				{
					ZVelocity = 0;
				}
				else
				{
					RelativeZVelocity = 0;
				}
				Bar_color.BlueRate = 0;
				Bar_color.GreenRate = 0;
				Bar_color.RedRate = 0;
				Bar_color.AlphaRate = 0;
			}
			else if (stateToStop == VariableState.bg_fade2)
			{
				if (Parent == null)
				{
					ZVelocity = 0;
				}
				else
				{
					RelativeZVelocity = 0;
				}
				Bar_color.BlueRate = 0;
				Bar_color.GreenRate = 0;
				Bar_color.RedRate = 0;
				Bar_color.AlphaRate = 0;
			}
			else if (stateToStop == VariableState.bg_popup)
			{
				if (Parent == null)
				{
					YVelocity = 0;
				}
				else
				{
					RelativeYVelocity = 0;
				}
				if (Parent == null)
				{
					ZVelocity = 0;
				}
				else
				{
					RelativeZVelocity = 0;
				}
				Bar_color.BlueRate = 0;
				Bar_color.GreenRate = 0;
				Bar_color.RedRate = 0;
				Bar_color.AlphaRate = 0;
			}
			else if (stateToStop == VariableState.bg_title)
			{
				if (Parent == null)
				{
					YVelocity = 0;
				}
				else
				{
					RelativeYVelocity = 0;
				}
				if (Parent == null)
				{
					ZVelocity = 0;
				}
				else
				{
					RelativeZVelocity = 0;
				}
				Bar_color.BlueRate = 0;
				Bar_color.GreenRate = 0;
				Bar_color.RedRate = 0;
				Bar_color.AlphaRate = 0;
			}
			else if (stateToStop == VariableState.bg_dim)
			{
				if (Parent == null)
				{
					ZVelocity = 0;
				}
				else
				{
					RelativeZVelocity = 0;
				}
				Bar_color.BlueRate = 0;
				Bar_color.GreenRate = 0;
				Bar_color.RedRate = 0;
				Bar_color.AlphaRate = 0;
			}
			else if (stateToStop == VariableState.bar_score)
			{
				Bar_color.BlueRate = 0;
				Bar_color.GreenRate = 0;
				Bar_color.RedRate = 0;
				Bar_color.AlphaRate = 0;
			}
			this.CurrentState = stateToStop;
		}
		public void InterpolateBetween(VariableState firstState, VariableState secondState, float interpolationValue)
		{
			#if DEBUG
			if (float.IsNaN(interpolationValue))
			{
				throw new System.Exception("interpolationValue cannot be NaN");
			}
			#endif
			float YFirstValue= 0;
			float YSecondValue= 0;
			if (firstState == VariableState.bar_ad)
			{
				YFirstValue = 360;
			}
			if (firstState == VariableState.bg_popup)
			{
				YFirstValue = -10;
			}
			if (firstState == VariableState.bg_title)
			{
				YFirstValue = 280;
			}
			if (secondState == VariableState.bar_ad)
			{
				YSecondValue = 360;
			}
			if (secondState == VariableState.bg_popup)
			{
				YSecondValue = -10;
			}
			if (secondState == VariableState.bg_title)
			{
				YSecondValue = 280;
			}
			if (Parent == null) this.Y = YFirstValue * (1 - interpolationValue) + YSecondValue * interpolationValue;
			else this.RelativeY = YFirstValue * (1 - interpolationValue) + YSecondValue * interpolationValue;
			float ZFirstValue= 0;
			float ZSecondValue= 0;
			if (firstState == VariableState.bar_ad)
			{
				ZFirstValue = 10;
			}
			if (firstState == VariableState.bg_black)
			{
				ZFirstValue = -200;
			}
			if (firstState == VariableState.bg_white)
			{
				ZFirstValue = -2;
			}
			if (firstState == VariableState.bg_black_LR)
			{
				ZFirstValue = 9.5f;
			}
			if (firstState == VariableState.bg_black_TB)
			{
				ZFirstValue = 9.5f;
			}
			if (firstState == VariableState.bg_fade)
			{
				ZFirstValue = 4.5f;
			}
			if (firstState == VariableState.bg_fade2)
			{
				ZFirstValue = 4.5f;
			}
			if (firstState == VariableState.bg_popup)
			{
				ZFirstValue = 3.5f;
			}
			if (firstState == VariableState.bg_title)
			{
				ZFirstValue = 3.55f;
			}
			if (firstState == VariableState.bg_dim)
			{
				ZFirstValue = 3.4f;
			}
			if (secondState == VariableState.bar_ad)
			{
				ZSecondValue = 10;
			}
			if (secondState == VariableState.bg_black)
			{
				ZSecondValue = -200;
			}
			if (secondState == VariableState.bg_white)
			{
				ZSecondValue = -2;
			}
			if (secondState == VariableState.bg_black_LR)
			{
				ZSecondValue = 9.5f;
			}
			if (secondState == VariableState.bg_black_TB)
			{
				ZSecondValue = 9.5f;
			}
			if (secondState == VariableState.bg_fade)
			{
				ZSecondValue = 4.5f;
			}
			if (secondState == VariableState.bg_fade2)
			{
				ZSecondValue = 4.5f;
			}
			if (secondState == VariableState.bg_popup)
			{
				ZSecondValue = 3.5f;
			}
			if (secondState == VariableState.bg_title)
			{
				ZSecondValue = 3.55f;
			}
			if (secondState == VariableState.bg_dim)
			{
				ZSecondValue = 3.4f;
			}
			if (Parent == null) this.Z = ZFirstValue * (1 - interpolationValue) + ZSecondValue * interpolationValue;
			else this.RelativeZ = ZFirstValue * (1 - interpolationValue) + ZSecondValue * interpolationValue;
			float Bar_colorBlueFirstValue= 0;
			float Bar_colorBlueSecondValue= 0;
			if (firstState == VariableState.bar_ad)
			{
				Bar_colorBlueFirstValue = 0;
			}
			if (firstState == VariableState.bg_black)
			{
				Bar_colorBlueFirstValue = 0;
			}
			if (firstState == VariableState.bg_white)
			{
				Bar_colorBlueFirstValue = 1;
			}
			if (firstState == VariableState.bg_black_LR)
			{
				Bar_colorBlueFirstValue = 0;
			}
			if (firstState == VariableState.bg_black_TB)
			{
				Bar_colorBlueFirstValue = 0;
			}
			if (firstState == VariableState.bg_fade)
			{
				Bar_colorBlueFirstValue = 0.3f;
			}
			if (firstState == VariableState.bg_fade2)
			{
				Bar_colorBlueFirstValue = 0;
			}
			if (firstState == VariableState.bg_popup)
			{
				Bar_colorBlueFirstValue = 0.7f;
			}
			if (firstState == VariableState.bg_title)
			{
				Bar_colorBlueFirstValue = 0;
			}
			if (firstState == VariableState.bg_dim)
			{
				Bar_colorBlueFirstValue = 0;
			}
			if (firstState == VariableState.bar_score)
			{
				Bar_colorBlueFirstValue = 0;
			}
			if (secondState == VariableState.bar_ad)
			{
				Bar_colorBlueSecondValue = 0;
			}
			if (secondState == VariableState.bg_black)
			{
				Bar_colorBlueSecondValue = 0;
			}
			if (secondState == VariableState.bg_white)
			{
				Bar_colorBlueSecondValue = 1;
			}
			if (secondState == VariableState.bg_black_LR)
			{
				Bar_colorBlueSecondValue = 0;
			}
			if (secondState == VariableState.bg_black_TB)
			{
				Bar_colorBlueSecondValue = 0;
			}
			if (secondState == VariableState.bg_fade)
			{
				Bar_colorBlueSecondValue = 0.3f;
			}
			if (secondState == VariableState.bg_fade2)
			{
				Bar_colorBlueSecondValue = 0;
			}
			if (secondState == VariableState.bg_popup)
			{
				Bar_colorBlueSecondValue = 0.7f;
			}
			if (secondState == VariableState.bg_title)
			{
				Bar_colorBlueSecondValue = 0;
			}
			if (secondState == VariableState.bg_dim)
			{
				Bar_colorBlueSecondValue = 0;
			}
			if (secondState == VariableState.bar_score)
			{
				Bar_colorBlueSecondValue = 0;
			}
			this.Bar_colorBlue = Bar_colorBlueFirstValue * (1-interpolationValue) + Bar_colorBlueSecondValue * interpolationValue;
			float Bar_colorGreenFirstValue= 0;
			float Bar_colorGreenSecondValue= 0;
			if (firstState == VariableState.bar_ad)
			{
				Bar_colorGreenFirstValue = 0.05f;
			}
			if (firstState == VariableState.bg_black)
			{
				Bar_colorGreenFirstValue = 0;
			}
			if (firstState == VariableState.bg_white)
			{
				Bar_colorGreenFirstValue = 1;
			}
			if (firstState == VariableState.bg_black_LR)
			{
				Bar_colorGreenFirstValue = 0;
			}
			if (firstState == VariableState.bg_black_TB)
			{
				Bar_colorGreenFirstValue = 0;
			}
			if (firstState == VariableState.bg_fade)
			{
				Bar_colorGreenFirstValue = 0.5f;
			}
			if (firstState == VariableState.bg_fade2)
			{
				Bar_colorGreenFirstValue = 0;
			}
			if (firstState == VariableState.bg_popup)
			{
				Bar_colorGreenFirstValue = 0.9f;
			}
			if (firstState == VariableState.bg_title)
			{
				Bar_colorGreenFirstValue = 0.3f;
			}
			if (firstState == VariableState.bg_dim)
			{
				Bar_colorGreenFirstValue = 0;
			}
			if (firstState == VariableState.bar_score)
			{
				Bar_colorGreenFirstValue = 0;
			}
			if (secondState == VariableState.bar_ad)
			{
				Bar_colorGreenSecondValue = 0.05f;
			}
			if (secondState == VariableState.bg_black)
			{
				Bar_colorGreenSecondValue = 0;
			}
			if (secondState == VariableState.bg_white)
			{
				Bar_colorGreenSecondValue = 1;
			}
			if (secondState == VariableState.bg_black_LR)
			{
				Bar_colorGreenSecondValue = 0;
			}
			if (secondState == VariableState.bg_black_TB)
			{
				Bar_colorGreenSecondValue = 0;
			}
			if (secondState == VariableState.bg_fade)
			{
				Bar_colorGreenSecondValue = 0.5f;
			}
			if (secondState == VariableState.bg_fade2)
			{
				Bar_colorGreenSecondValue = 0;
			}
			if (secondState == VariableState.bg_popup)
			{
				Bar_colorGreenSecondValue = 0.9f;
			}
			if (secondState == VariableState.bg_title)
			{
				Bar_colorGreenSecondValue = 0.3f;
			}
			if (secondState == VariableState.bg_dim)
			{
				Bar_colorGreenSecondValue = 0;
			}
			if (secondState == VariableState.bar_score)
			{
				Bar_colorGreenSecondValue = 0;
			}
			this.Bar_colorGreen = Bar_colorGreenFirstValue * (1-interpolationValue) + Bar_colorGreenSecondValue * interpolationValue;
			float Bar_colorRedFirstValue= 0;
			float Bar_colorRedSecondValue= 0;
			if (firstState == VariableState.bar_ad)
			{
				Bar_colorRedFirstValue = 0.15f;
			}
			if (firstState == VariableState.bg_black)
			{
				Bar_colorRedFirstValue = 0;
			}
			if (firstState == VariableState.bg_white)
			{
				Bar_colorRedFirstValue = 1;
			}
			if (firstState == VariableState.bg_black_LR)
			{
				Bar_colorRedFirstValue = 0;
			}
			if (firstState == VariableState.bg_black_TB)
			{
				Bar_colorRedFirstValue = 0;
			}
			if (firstState == VariableState.bg_fade)
			{
				Bar_colorRedFirstValue = 0.8f;
			}
			if (firstState == VariableState.bg_fade2)
			{
				Bar_colorRedFirstValue = 0;
			}
			if (firstState == VariableState.bg_popup)
			{
				Bar_colorRedFirstValue = 1;
			}
			if (firstState == VariableState.bg_title)
			{
				Bar_colorRedFirstValue = 0.5f;
			}
			if (firstState == VariableState.bg_dim)
			{
				Bar_colorRedFirstValue = 0;
			}
			if (firstState == VariableState.bar_score)
			{
				Bar_colorRedFirstValue = 0;
			}
			if (secondState == VariableState.bar_ad)
			{
				Bar_colorRedSecondValue = 0.15f;
			}
			if (secondState == VariableState.bg_black)
			{
				Bar_colorRedSecondValue = 0;
			}
			if (secondState == VariableState.bg_white)
			{
				Bar_colorRedSecondValue = 1;
			}
			if (secondState == VariableState.bg_black_LR)
			{
				Bar_colorRedSecondValue = 0;
			}
			if (secondState == VariableState.bg_black_TB)
			{
				Bar_colorRedSecondValue = 0;
			}
			if (secondState == VariableState.bg_fade)
			{
				Bar_colorRedSecondValue = 0.8f;
			}
			if (secondState == VariableState.bg_fade2)
			{
				Bar_colorRedSecondValue = 0;
			}
			if (secondState == VariableState.bg_popup)
			{
				Bar_colorRedSecondValue = 1;
			}
			if (secondState == VariableState.bg_title)
			{
				Bar_colorRedSecondValue = 0.5f;
			}
			if (secondState == VariableState.bg_dim)
			{
				Bar_colorRedSecondValue = 0;
			}
			if (secondState == VariableState.bar_score)
			{
				Bar_colorRedSecondValue = 0;
			}
			this.Bar_colorRed = Bar_colorRedFirstValue * (1-interpolationValue) + Bar_colorRedSecondValue * interpolationValue;
			float Bar_colorHeightFirstValue= 0;
			float Bar_colorHeightSecondValue= 0;
			if (firstState == VariableState.bar_ad)
			{
				Bar_colorHeightFirstValue = 80;
			}
			if (firstState == VariableState.bg_black)
			{
				Bar_colorHeightFirstValue = 820;
			}
			if (firstState == VariableState.bg_white)
			{
				Bar_colorHeightFirstValue = 820;
			}
			if (firstState == VariableState.bg_black_LR)
			{
				Bar_colorHeightFirstValue = 1400;
			}
			if (firstState == VariableState.bg_black_TB)
			{
				Bar_colorHeightFirstValue = 300;
			}
			if (firstState == VariableState.bg_fade)
			{
				Bar_colorHeightFirstValue = 820;
			}
			if (firstState == VariableState.bg_fade2)
			{
				Bar_colorHeightFirstValue = 820;
			}
			if (firstState == VariableState.bg_popup)
			{
				Bar_colorHeightFirstValue = 550;
			}
			if (firstState == VariableState.bg_title)
			{
				Bar_colorHeightFirstValue = 50;
			}
			if (firstState == VariableState.bg_dim)
			{
				Bar_colorHeightFirstValue = 820;
			}
			if (firstState == VariableState.bar_score)
			{
				Bar_colorHeightFirstValue = 40;
			}
			if (secondState == VariableState.bar_ad)
			{
				Bar_colorHeightSecondValue = 80;
			}
			if (secondState == VariableState.bg_black)
			{
				Bar_colorHeightSecondValue = 820;
			}
			if (secondState == VariableState.bg_white)
			{
				Bar_colorHeightSecondValue = 820;
			}
			if (secondState == VariableState.bg_black_LR)
			{
				Bar_colorHeightSecondValue = 1400;
			}
			if (secondState == VariableState.bg_black_TB)
			{
				Bar_colorHeightSecondValue = 300;
			}
			if (secondState == VariableState.bg_fade)
			{
				Bar_colorHeightSecondValue = 820;
			}
			if (secondState == VariableState.bg_fade2)
			{
				Bar_colorHeightSecondValue = 820;
			}
			if (secondState == VariableState.bg_popup)
			{
				Bar_colorHeightSecondValue = 550;
			}
			if (secondState == VariableState.bg_title)
			{
				Bar_colorHeightSecondValue = 50;
			}
			if (secondState == VariableState.bg_dim)
			{
				Bar_colorHeightSecondValue = 820;
			}
			if (secondState == VariableState.bar_score)
			{
				Bar_colorHeightSecondValue = 40;
			}
			this.Bar_colorHeight = Bar_colorHeightFirstValue * (1-interpolationValue) + Bar_colorHeightSecondValue * interpolationValue;
			float Bar_colorWidthFirstValue= 0;
			float Bar_colorWidthSecondValue= 0;
			if (firstState == VariableState.bg_black)
			{
				Bar_colorWidthFirstValue = 500;
			}
			if (firstState == VariableState.bg_white)
			{
				Bar_colorWidthFirstValue = 500;
			}
			if (firstState == VariableState.bg_black_LR)
			{
				Bar_colorWidthFirstValue = 1000;
			}
			if (firstState == VariableState.bg_black_TB)
			{
				Bar_colorWidthFirstValue = 2480;
			}
			if (firstState == VariableState.bg_fade)
			{
				Bar_colorWidthFirstValue = 500;
			}
			if (firstState == VariableState.bg_fade2)
			{
				Bar_colorWidthFirstValue = 500;
			}
			if (firstState == VariableState.bg_popup)
			{
				Bar_colorWidthFirstValue = 420;
			}
			if (firstState == VariableState.bg_title)
			{
				Bar_colorWidthFirstValue = 410;
			}
			if (firstState == VariableState.bg_dim)
			{
				Bar_colorWidthFirstValue = 500;
			}
			if (firstState == VariableState.bar_score)
			{
				Bar_colorWidthFirstValue = 480;
			}
			if (secondState == VariableState.bg_black)
			{
				Bar_colorWidthSecondValue = 500;
			}
			if (secondState == VariableState.bg_white)
			{
				Bar_colorWidthSecondValue = 500;
			}
			if (secondState == VariableState.bg_black_LR)
			{
				Bar_colorWidthSecondValue = 1000;
			}
			if (secondState == VariableState.bg_black_TB)
			{
				Bar_colorWidthSecondValue = 2480;
			}
			if (secondState == VariableState.bg_fade)
			{
				Bar_colorWidthSecondValue = 500;
			}
			if (secondState == VariableState.bg_fade2)
			{
				Bar_colorWidthSecondValue = 500;
			}
			if (secondState == VariableState.bg_popup)
			{
				Bar_colorWidthSecondValue = 420;
			}
			if (secondState == VariableState.bg_title)
			{
				Bar_colorWidthSecondValue = 410;
			}
			if (secondState == VariableState.bg_dim)
			{
				Bar_colorWidthSecondValue = 500;
			}
			if (secondState == VariableState.bar_score)
			{
				Bar_colorWidthSecondValue = 480;
			}
			this.Bar_colorWidth = Bar_colorWidthFirstValue * (1-interpolationValue) + Bar_colorWidthSecondValue * interpolationValue;
			float Bar_colorAlphaFirstValue= 0;
			float Bar_colorAlphaSecondValue= 0;
			if (firstState == VariableState.bg_popup)
			{
				Bar_colorAlphaFirstValue = 0.95f;
			}
			if (firstState == VariableState.bg_dim)
			{
				Bar_colorAlphaFirstValue = 0.4f;
			}
			if (secondState == VariableState.bg_popup)
			{
				Bar_colorAlphaSecondValue = 0.95f;
			}
			if (secondState == VariableState.bg_dim)
			{
				Bar_colorAlphaSecondValue = 0.4f;
			}
			this.Bar_colorAlpha = Bar_colorAlphaFirstValue * (1-interpolationValue) + Bar_colorAlphaSecondValue * interpolationValue;
			if (interpolationValue < 1)
			{
				this.mCurrentState = firstState;
			}
			else
			{
				this.mCurrentState = secondState;
			}
		}
		public static void PreloadStateContent(VariableState state, string contentManagerName)
		{
			ContentManagerName = contentManagerName;
			if (state == VariableState.bar_ad)
			{
			}
			else if (state == VariableState.bg_black)
			{
			}
			else if (state == VariableState.bg_white)
			{
			}
			else if (state == VariableState.bg_black_LR)
			{
			}
			else if (state == VariableState.bg_black_TB)
			{
			}
			else if (state == VariableState.bg_fade)
			{
			}
			else if (state == VariableState.bg_fade2)
			{
			}
			else if (state == VariableState.bg_popup)
			{
			}
			else if (state == VariableState.bg_title)
			{
			}
			else if (state == VariableState.bg_dim)
			{
			}
			else if (state == VariableState.bar_score)
			{
			}
		}
		[System.Obsolete("Use GetFile instead")]
		public static object GetStaticMember(string memberName)
		{
			return null;
		}
		public static object GetFile(string memberName)
		{
			return null;
		}
		object GetMember(string memberName)
		{
			return null;
		}
		public static void Reload(object whatToReload)
		{
		}
		public override void Pause (FlatRedBall.Instructions.InstructionList instructions) 
		{
			base.Pause(instructions);
			mIsPaused = true;
		}
		public virtual void SetToIgnorePausing () 
		{
			FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this);
			FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(Bar_color);
		}
		public virtual void MoveToLayer (FlatRedBall.Graphics.Layer layerToMoveTo) 
		{
			var layerToRemoveFrom = LayerProvidedByContainer;
			if (layerToRemoveFrom != null)
			{
				layerToRemoveFrom.Remove(Bar_color);
			}
			if (layerToMoveTo != null || !FlatRedBall.SpriteManager.AutomaticallyUpdatedSprites.Contains(Bar_color))
			{
				FlatRedBall.SpriteManager.AddToLayer(Bar_color, layerToMoveTo);
			}
			LayerProvidedByContainer = layerToMoveTo;
		}

		public class VariableState
		{
			public static VariableState bar_ad = new VariableState()
			{
				Name = "bar_ad",
				Y = 360f,
				Z = 10f,
				Bar_colorBlue = 0f,
				Bar_colorGreen = 0.05f,
				Bar_colorRed = 0.15f,
				Bar_colorHeight = 80f,
				Bar_colorWidth = 480f,
				Bar_colorAlpha = 1f
			};
			public static VariableState bg_black = new VariableState()
			{
				Name = "bg_black",
				Z = -200f,
				Bar_colorBlue = 0f,
				Bar_colorGreen = 0f,
				Bar_colorRed = 0f,
				Bar_colorHeight = 820f,
				Bar_colorWidth = 500f,
				Bar_colorAlpha = 1f
			};
			public static VariableState bg_white = new VariableState()
			{
				Name = "bg_white",
				Z = -2f,
				Bar_colorBlue = 1f,
				Bar_colorGreen = 1f,
				Bar_colorRed = 1f,
				Bar_colorHeight = 820f,
				Bar_colorWidth = 500f,
				Bar_colorAlpha = 1f
			};
			public static VariableState bg_black_LR = new VariableState()
			{
				Name = "bg_black_LR",
				Z = 9.5f,
				Bar_colorBlue = 0f,
				Bar_colorGreen = 0f,
				Bar_colorRed = 0f,
				Bar_colorHeight = 1400f,
				Bar_colorWidth = 1000f,
				Bar_colorAlpha = 1f
			};
			public static VariableState bg_black_TB = new VariableState()
			{
				Name = "bg_black_TB",
				Z = 9.5f,
				Bar_colorBlue = 0f,
				Bar_colorGreen = 0f,
				Bar_colorRed = 0f,
				Bar_colorHeight = 300f,
				Bar_colorWidth = 2480f,
				Bar_colorAlpha = 1f
			};
			public static VariableState bg_fade = new VariableState()
			{
				Name = "bg_fade",
				Z = 4.5f,
				Bar_colorBlue = 0.3f,
				Bar_colorGreen = 0.5f,
				Bar_colorRed = 0.8f,
				Bar_colorHeight = 820f,
				Bar_colorWidth = 500f,
				Bar_colorAlpha = 1f
			};
			public static VariableState bg_fade2 = new VariableState()
			{
				Name = "bg_fade2",
				Z = 4.5f,
				Bar_colorBlue = 0f,
				Bar_colorGreen = 0f,
				Bar_colorRed = 0f,
				Bar_colorHeight = 820f,
				Bar_colorWidth = 500f,
				Bar_colorAlpha = 1f
			};
			public static VariableState bg_popup = new VariableState()
			{
				Name = "bg_popup",
				Y = -10f,
				Z = 3.5f,
				Bar_colorBlue = 0.7f,
				Bar_colorGreen = 0.9f,
				Bar_colorRed = 1f,
				Bar_colorHeight = 550f,
				Bar_colorWidth = 420f,
				Bar_colorAlpha = 0.95f
			};
			public static VariableState bg_title = new VariableState()
			{
				Name = "bg_title",
				Y = 280f,
				Z = 3.55f,
				Bar_colorBlue = 0f,
				Bar_colorGreen = 0.3f,
				Bar_colorRed = 0.5f,
				Bar_colorHeight = 50f,
				Bar_colorWidth = 410f,
				Bar_colorAlpha = 1f
			};
			public static VariableState bg_dim = new VariableState()
			{
				Name = "bg_dim",
				Z = 3.4f,
				Bar_colorBlue = 0f,
				Bar_colorGreen = 0f,
				Bar_colorRed = 0f,
				Bar_colorHeight = 820f,
				Bar_colorWidth = 500f,
				Bar_colorAlpha = 0.4f
			};
			public static VariableState bar_score = new VariableState()
			{
				Name = "bar_score",
				Bar_colorBlue = 0f,
				Bar_colorGreen = 0f,
				Bar_colorRed = 0f,
				Bar_colorHeight = 40f,
				Bar_colorWidth = 480f,
				Bar_colorAlpha = 1f
			};

			public string Name;
			public float X;
			public float Y;
			public float Z;
			public float Bar_colorBlue;
			public float Bar_colorGreen;
			public float Bar_colorRed;
			public float Bar_colorHeight;
			public float Bar_colorWidth;
			public float Bar_colorAlpha;
			public static System.Collections.Generic.Dictionary<string, VariableState> AllStates = new System.Collections.Generic.Dictionary<string, VariableState> {{"bar_ad", bar_ad}, {"bg_black", bg_black}, {"bg_white", bg_white}, {"bg_black_LR", bg_black_LR}, {"bg_black_TB", bg_black_TB}, {"bg_fade", bg_fade}, {"bg_fade2", bg_fade2}, {"bg_popup", bg_popup}, {"bg_title", bg_title}, {"bg_dim", bg_dim}, {"bar_score", bar_score}, };
		}
	}
}
