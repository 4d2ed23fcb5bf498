namespace AADn.Entities
{
    public partial class Icon : FlatRedBall.PositionedObject, FlatRedBall.Graphics.IDestroyable, FlatRedBall.Entities.IEntity
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Icon"/> class.
        /// </summary>
        public Icon() : 
                this(FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, addToManagers: true)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Icon"/> class.
        /// </summary>
        /// <param name="contentManagerName">The content manager to use when creating any objects, such as Sprites, that require a content manager.</param>
        public Icon(string contentManagerName) : 
                this(contentManagerName, true)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Icon"/> class.
        /// </summary>
        /// <param name="contentManagerName">The content manager to use when creating any objects, such as Sprites, that require a content manager.</param>
        /// <param name="addToManagers">Whether to add this instance to the SpriteManager. Any visual object must be added to 
        /// the SpriteManager to be drawn.</param>
        public Icon(string contentManagerName, bool addToManagers)
        {
            ContentManagerName = contentManagerName;
            this.InitializeEntity(addToManagers);
        }
        protected FlatRedBall.Graphics.Layer LayerProvidedByContainer;
        protected bool mIsPaused;
        protected virtual void InitializeEntity(bool addToManagers)
        {
            LoadStaticContent(ContentManagerName);
            Icon_sprite = new FlatRedBall.Sprite();
            Icon_sprite.Name = "Icon_sprite";
            Icon_sprite.CreationSource = "Glue";
            PostInitialize();
            if (addToManagers)
            {
                this.AddToManagers(null);
            }
        }
        public virtual void ReAddToManagers (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            LayerProvidedByContainer = layerToAddTo;
            FlatRedBall.SpriteManager.AddPositionedObject(this);
            FlatRedBall.SpriteManager.AddToLayer(Icon_sprite, LayerProvidedByContainer);
        }
        public virtual void AddToManagers (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            LayerProvidedByContainer = layerToAddTo;
            FlatRedBall.SpriteManager.AddPositionedObject(this);
            FlatRedBall.SpriteManager.AddToLayer(Icon_sprite, LayerProvidedByContainer);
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
            FlatRedBall.SpriteManager.RemovePositionedObject(this);
            if (Icon_sprite != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(Icon_sprite);
            }
            CustomDestroy();
        }
        public virtual void PostInitialize()
        {
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            if (Icon_sprite.Parent == null)
            {
                Icon_sprite.CopyAbsoluteToRelative();
                Icon_sprite.AttachTo(this, false);
            }
            Icon_sprite.TextureScale = 1f;
            Icon_sprite.AnimationChains = BackgroundChains;
            Icon_sprite.CurrentChainName = "zenbedor_logo";
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }
        public virtual void AddToManagersBottomUp (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            AssignCustomVariables(false);
        }
        public virtual void RemoveFromManagers()
        {
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
            if (Icon_sprite != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(Icon_sprite);
            }
        }
        public virtual void AssignCustomVariables(bool callOnContainedElements)
        {
            Icon_sprite.TextureScale = 1f;
            Icon_sprite.AnimationChains = BackgroundChains;
            Icon_sprite.CurrentChainName = "zenbedor_logo";
            if (Parent == null)
            {
                this.Z = 1f;
            }
            else
            {
                if (Parent is FlatRedBall.Camera)
                    this.RelativeZ = -39f;
                else
                    this.RelativeZ = 1f;
            }
        }
        public virtual void ConvertToManuallyUpdated()
        {
            this.ForceUpdateDependenciesDeep();
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this.Icon_sprite);
        }
        public static void LoadStaticContent(string contentManagerName)
        {
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            if (string.IsNullOrEmpty(contentManagerName))
            {
                throw new System.ArgumentException("contentManagerName cannot be empty or null");
            }
            ContentManagerName = contentManagerName;
            // Set this early since CustomLoadStaticContent may depend on it
            bool registerUnload = false;
            if (LoadedContentManagers.Contains(contentManagerName) == false)
            {
                LoadedContentManagers.Add(contentManagerName);
                lock (mLockObject)
                {
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
                    {
                        FlatRedBall.FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("IconStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }
                if (!FlatRedBall.FlatRedBallServices.IsLoaded<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_bg.achx", ContentManagerName))
                {
                    registerUnload = true;
                }
                BackgroundChains = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_bg.achx", ContentManagerName);
            }
            if (registerUnload && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
            {
                lock (mLockObject)
                {
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
                    {
                        FlatRedBall.FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("IconStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }
            }
            CustomLoadStaticContent(contentManagerName);
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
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
                if (BackgroundChains != null)
                {
                    BackgroundChains = null;
                }
            }
        }
        public static string ContentManagerName { get; set; }
        #region State Interpolation

        public VariableState CurrentState
        {
            get
            {
                return mCurrentState;
            }
            set
            {
                mCurrentState = value;
                if (mCurrentState != null)
                {
                    if (Parent == null)
                        this.X = mCurrentState.X;
                    else
                        this.RelativeX = mCurrentState.X;
                    if (Parent == null)
                        this.Y = mCurrentState.Y;
                    else
                        this.RelativeY = mCurrentState.Y;
                    if (Parent == null)
                        this.Z = mCurrentState.Z;
                    else
                        this.RelativeZ = mCurrentState.Z;
                    Icon_spriteCurrentChainName = mCurrentState.Icon_spriteCurrentChainName;
                }
            }
        }
        private Icon.VariableState mCurrentState;
        public FlatRedBall.Sprite Icon_sprite { get; private set; }
        public string Icon_spriteCurrentChainName
        {
            get
            {
                return Icon_sprite.CurrentChainName;
            }
            set
            {
                Icon_sprite.CurrentChainName = value;
            }
        }
        public static VariableState LoadingState
        {
            get
            {
                return mLoadingState;
            }
            set
            {
                mLoadingState = value;
            }
        }
        private static VariableState mLoadingState = null;
        public FlatRedBall.Instructions.Instruction InterpolateToState (VariableState stateToInterpolateTo, double secondsToTake)
        {
            if (stateToInterpolateTo == VariableState.bar_white)
            {
                    if (Parent == null)
                        this.ZVelocity = (1f - this.Z) / (float)secondsToTake;
                    else
                        this.RelativeZVelocity = (1f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.icon_effect)
            {
                    if (Parent == null)
                        this.XVelocity = (-150f - this.X) / (float)secondsToTake;
                    else
                        this.RelativeXVelocity = (-150f - this.RelativeX) / (float)secondsToTake;
                    if (Parent == null)
                        this.YVelocity = (20f - this.Y) / (float)secondsToTake;
                    else
                        this.RelativeYVelocity = (20f - this.RelativeY) / (float)secondsToTake;
                    if (Parent == null)
                        this.ZVelocity = (3.6f - this.Z) / (float)secondsToTake;
                    else
                        this.RelativeZVelocity = (3.6f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.icon_music)
            {
                    if (Parent == null)
                        this.XVelocity = (-150f - this.X) / (float)secondsToTake;
                    else
                        this.RelativeXVelocity = (-150f - this.RelativeX) / (float)secondsToTake;
                    if (Parent == null)
                        this.YVelocity = (110f - this.Y) / (float)secondsToTake;
                    else
                        this.RelativeYVelocity = (110f - this.RelativeY) / (float)secondsToTake;
                    if (Parent == null)
                        this.ZVelocity = (3.6f - this.Z) / (float)secondsToTake;
                    else
                        this.RelativeZVelocity = (3.6f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.zenbedor_com)
            {
                    if (Parent == null)
                        this.ZVelocity = (1f - this.Z) / (float)secondsToTake;
                    else
                        this.RelativeZVelocity = (1f - this.RelativeZ) / (float)secondsToTake;
            }
            else if (stateToInterpolateTo == VariableState.zenbedor_logo)
            {
                    if (Parent == null)
                        this.ZVelocity = (1f - this.Z) / (float)secondsToTake;
                    else
                        this.RelativeZVelocity = (1f - this.RelativeZ) / (float)secondsToTake;
            }
            FlatRedBall.Instructions.DelegateInstruction<VariableState> instruction = new FlatRedBall.Instructions.DelegateInstruction<VariableState>(StopStateInterpolation, stateToInterpolateTo);
            instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + secondsToTake; 
            this.Instructions.Add(instruction);
            return instruction;
        }
        public void StopStateInterpolation (VariableState stateToStop)
        {
            if (stateToStop == VariableState.bar_white)
            {
                    if (Parent == null)
                        this.ZVelocity = 0f;
                    else
                        this.RelativeZVelocity = 0f;
            }
            else if (stateToStop == VariableState.icon_effect)
            {
                    if (Parent == null)
                        this.XVelocity = 0f;
                    else
                        this.RelativeXVelocity = 0f;
                    if (Parent == null)
                        this.YVelocity = 0f;
                    else
                        this.RelativeYVelocity = 0f;
                    if (Parent == null)
                        this.ZVelocity = 0f;
                    else
                        this.RelativeZVelocity = 0f;
            }
            else if (stateToStop == VariableState.icon_music)
            {
                    if (Parent == null)
                        this.XVelocity = 0f;
                    else
                        this.RelativeXVelocity = 0f;
                    if (Parent == null)
                        this.YVelocity = 0f;
                    else
                        this.RelativeYVelocity = 0f;
                    if (Parent == null)
                        this.ZVelocity = 0f;
                    else
                        this.RelativeZVelocity = 0f;
            }
            else if (stateToStop == VariableState.zenbedor_com)
            {
                    if (Parent == null)
                        this.ZVelocity = 0f;
                    else
                        this.RelativeZVelocity = 0f;
            }
            else if (stateToStop == VariableState.zenbedor_logo)
            {
                    if (Parent == null)
                        this.ZVelocity = 0f;
                    else
                        this.RelativeZVelocity = 0f;
            }
            CurrentState = stateToStop;
        }
        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
        {
            #if DEBUG
            if (float.IsNaN(interpolationValue))
            {
                throw new System.Exception("interpolationValue cannot be NaN");
            }
            #endif
            bool shouldSetXVariable = true;
            float firstXVariable = 0f;
            float secondXVariable = 0f;
            bool shouldSetYVariable = true;
            float firstYVariable = 0f;
            float secondYVariable = 0f;
            bool shouldSetZVariable = true;
            float firstZVariable = 0f;
            float secondZVariable = 0f;
            if (firstState == VariableState.bar_white)
            {
                    if (interpolationValue < 1)
                    {
                        this.Icon_spriteCurrentChainName = "bar_white";
                    }
            }
            else if (firstState == VariableState.icon_effect)
            {
                    firstXVariable = -150f;
                    firstYVariable = 20f;
                    firstZVariable = 3.6f;
                    if (interpolationValue < 1)
                    {
                        this.Icon_spriteCurrentChainName = "icon_effect";
                    }
            }
            else if (firstState == VariableState.icon_music)
            {
                    firstXVariable = -150f;
                    firstYVariable = 110f;
                    firstZVariable = 3.6f;
                    if (interpolationValue < 1)
                    {
                        this.Icon_spriteCurrentChainName = "icon_music";
                    }
            }
            else if (firstState == VariableState.zenbedor_com)
            {
                    if (interpolationValue < 1)
                    {
                        this.Icon_spriteCurrentChainName = "zenbedor_com";
                    }
            }
            else if (firstState == VariableState.zenbedor_logo)
            {
                    if (interpolationValue < 1)
                    {
                        this.Icon_spriteCurrentChainName = "zenbedor_logo";
                    }
            }
            if (secondState == VariableState.bar_white)
            {
                    if (interpolationValue >= 1)
                    {
                        this.Icon_spriteCurrentChainName = "bar_white";
                    }
            }
            else if (secondState == VariableState.icon_effect)
            {
                    secondXVariable = -150f;
                    secondYVariable = 20f;
                    secondZVariable = 3.6f;
                    if (interpolationValue >= 1)
                    {
                        this.Icon_spriteCurrentChainName = "icon_effect";
                    }
            }
            else if (secondState == VariableState.icon_music)
            {
                    secondXVariable = -150f;
                    secondYVariable = 110f;
                    secondZVariable = 3.6f;
                    if (interpolationValue >= 1)
                    {
                        this.Icon_spriteCurrentChainName = "icon_music";
                    }
            }
            else if (secondState == VariableState.zenbedor_com)
            {
                    if (interpolationValue >= 1)
                    {
                        this.Icon_spriteCurrentChainName = "zenbedor_com";
                    }
            }
            else if (secondState == VariableState.zenbedor_logo)
            {
                    if (interpolationValue >= 1)
                    {
                        this.Icon_spriteCurrentChainName = "zenbedor_logo";
                    }
            }
            if (shouldSetXVariable)
            {
                if (Parent == null)
                    this.X = firstXVariable * (1 - interpolationValue) + secondXVariable * interpolationValue;
                else
                    this.RelativeX = firstXVariable * (1 - interpolationValue) + secondXVariable * interpolationValue;
            }
            if (shouldSetYVariable)
            {
                if (Parent == null)
                    this.Y = firstYVariable * (1 - interpolationValue) + secondYVariable * interpolationValue;
                else
                    this.RelativeY = firstYVariable * (1 - interpolationValue) + secondYVariable * interpolationValue;
            }
            if (shouldSetZVariable)
            {
                if (Parent == null)
                    this.Z = firstZVariable * (1 - interpolationValue) + secondZVariable * interpolationValue;
                else
                    this.RelativeZ = firstZVariable * (1 - interpolationValue) + secondZVariable * interpolationValue;
            }
            if (interpolationValue < 1)
            {
                mCurrentState = firstState;
            }
            else
            {
                mCurrentState = secondState;
            }
        }
        public static void PreloadStateContent (VariableState state, string contentManagerName)
        {
            ContentManagerName = contentManagerName;
        }
        #endregion
        
        private static object mLockObject = new object();
        private static System.Collections.Generic.List<string> mRegisteredUnloads = new System.Collections.Generic.List<string>();
        private static System.Collections.Generic.List<string> LoadedContentManagers = new System.Collections.Generic.List<string>();
        [System.Obsolete("Use GetFile instead")]
        public static object GetStaticMember(string memberName)
        {
            switch(memberName)
            {
                case  "AAD_bg":
                    return BackgroundChains;
            }
            return null;
        }
        public static object GetFile(string memberName)
        {
            switch(memberName)
            {
                case  "AAD_bg":
                    return BackgroundChains;
            }
            return null;
        }
        object GetMember(string memberName)
        {
            switch(memberName)
            {
                case  "AAD_bg":
                    return BackgroundChains;
            }
            return null;
        }
        protected static FlatRedBall.Graphics.Animation.AnimationChainList BackgroundChains;
        public static void Reload(object whatToReload)
        {
            if (whatToReload == BackgroundChains)
            {
                FlatRedBall.FlatRedBallServices.GetContentManagerByName("Global").UnloadAsset<FlatRedBall.Graphics.Animation.AnimationChainList>(BackgroundChains);
                BackgroundChains = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/bg/aad_bg.achx");
            }
        }
        public class VariableState
        {
            public string Name;
            public float X;
            public float Y;
            public float Z;
            public string Icon_spriteCurrentChainName;
            public static Icon.VariableState bar_white = new VariableState()
            {
                Name = "bar_white",
                Z = 1f,
                Icon_spriteCurrentChainName = "bar_white"
            };
            public static Icon.VariableState icon_effect = new VariableState()
            {
                Name = "icon_effect",
                X = -150f,
                Y = 20f,
                Z = 3.6f,
                Icon_spriteCurrentChainName = "icon_effect"
            };
            public static Icon.VariableState icon_music = new VariableState()
            {
                Name = "icon_music",
                X = -150f,
                Y = 110f,
                Z = 3.6f,
                Icon_spriteCurrentChainName = "icon_music"
            };
            public static Icon.VariableState zenbedor_com = new VariableState()
            {
                Name = "zenbedor_com",
                Z = 1f,
                Icon_spriteCurrentChainName = "zenbedor_com"
            };
            public static Icon.VariableState zenbedor_logo = new VariableState()
            {
                Name = "zenbedor_logo",
                Z = 1f,
                Icon_spriteCurrentChainName = "zenbedor_logo"
            };
            public static System.Collections.Generic.Dictionary<string, Icon.VariableState> AllStates = new System.Collections.Generic.Dictionary<string, Icon.VariableState>()
            {
                { "bar_white", bar_white}            ,
                { "icon_effect", icon_effect}            ,
                { "icon_music", icon_music}            ,
                { "zenbedor_com", zenbedor_com}            ,
                { "zenbedor_logo", zenbedor_logo}
            };
        }
        public override void Pause (FlatRedBall.Instructions.InstructionList instructions)
        {
            base.Pause(instructions);
            mIsPaused = true;
        }
        public virtual void SetToIgnorePausing ()
        {
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.Icon_sprite);
        }
        public virtual void MoveToLayer (FlatRedBall.Graphics.Layer layerToMoveTo)
        {
            var layerToRemoveFrom = LayerProvidedByContainer;
            if (layerToRemoveFrom != null)
            {
                layerToRemoveFrom.Remove(Icon_sprite);
            }
            if (layerToMoveTo != null || FlatRedBall.SpriteManager.AutomaticallyUpdatedSprites.Contains(Icon_sprite) == false)
            {
                FlatRedBall.SpriteManager.AddToLayer(Icon_sprite, layerToMoveTo);
            }
            this.LayerProvidedByContainer = layerToMoveTo;
        }
        
    }
}
