namespace AADn.Entities
{
    using AADn.Screens;
    using FlatRedBall;
    using FlatRedBall.Graphics;
    using FlatRedBall.Instructions;
    #if XNA4 || WINDOWS_PHONE || ANDROID || IOS
    using Color = Microsoft.Xna.Framework.Color;
    #elif FRB_XNA || SILVERLIGHT
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    #endif

    public class Word : PositionedObject, IDestroyable, FlatRedBall.Entities.IEntity
    {
        private VariableState mCurrentState;
        protected static BitmapFont MF_font_Jokajourney;
        private Text mTextInstance;
        protected Layer LayerProvidedByContainer;
        protected bool mIsPaused;

        private static object mLockObject = new object();
        private static System.Collections.Generic.List<string> mRegisteredUnloads = new System.Collections.Generic.List<string>();
        private static System.Collections.Generic.List<string> LoadedContentManagers = new System.Collections.Generic.List<string>();
        private static VariableState mLoadingState = null;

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

        public static string ContentManagerName { get; set; }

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
                    {
                        Z = value.Z;
                    }
                    else
                    {
                        RelativeZ = value.Z;
                    }
                    TextInstanceBlue = value.TextInstanceBlue;
                    TextInstanceGreen = value.TextInstanceGreen;
                    TextInstanceRed = value.TextInstanceRed;
                    TextInstanceScale = value.TextInstanceScale;
                    TextInstanceSpacing = value.TextInstanceSpacing;
                    TextInstanceNewLineDistance = value.TextInstanceNewLineDistance;
                    TextInstanceDisplayText = value.TextInstanceDisplayText;
                    TextInstanceAlpha = value.TextInstanceAlpha;
                    TextInstanceHorizontalAlignment = value.TextInstanceHorizontalAlignment;
                }
            }
        }

        public Text TextInstance
        {
            get
            {
                return mTextInstance;
            }
            private set
            {
                mTextInstance = value;
            }
        }

        public float TextInstanceBlue
        {
            get { return TextInstance.Blue; }
            set { TextInstance.Blue = value; }
        }

        public float TextInstanceGreen
        {
            get { return TextInstance.Green; }
            set { TextInstance.Green = value; }
        }

        public float TextInstanceRed
        {
            get { return TextInstance.Red; }
            set { TextInstance.Red = value; }
        }

        public float TextInstanceScale
        {
            get { return TextInstance.Scale; }
            set { TextInstance.Scale = value; }
        }

        public float TextInstanceSpacing
        {
            get { return TextInstance.Spacing; }
            set { TextInstance.Spacing = value; }
        }

        public float TextInstanceNewLineDistance
        {
            get { return TextInstance.NewLineDistance; }
            set { TextInstance.NewLineDistance = value; }
        }

        public string TextInstanceDisplayText
        {
            get { return TextInstance.DisplayText; }
            set { TextInstance.DisplayText = value; }
        }

        public float TextInstanceAlpha
        {
            get { return TextInstance.Alpha; }
            set { TextInstance.Alpha = value; }
        }

        public HorizontalAlignment TextInstanceHorizontalAlignment
        {
            get { return TextInstance.HorizontalAlignment; }
            set { TextInstance.HorizontalAlignment = value; }
        }

        public Word()
            : this(FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, true)
        {
        }

        public Word(string contentManagerName)
            : this(contentManagerName, true)
        {
        }

        public Word(string contentManagerName, bool addToManagers)
        {
            ContentManagerName = contentManagerName;
            InitializeEntity(addToManagers);
        }

        protected virtual void InitializeEntity(bool addToManagers)
        {
            LoadStaticContent(ContentManagerName);
            mTextInstance = new Text();
            mTextInstance.Name = "TextInstance";
            mTextInstance.CreationSource = "Glue";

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
            TextManager.AddToLayer(mTextInstance, LayerProvidedByContainer);
            if (mTextInstance.Font != null)
            {
                mTextInstance.SetPixelPerfectScale(LayerProvidedByContainer);
            }
        }

        public virtual void AddToManagers(Layer layerToAddTo)
        {
            LayerProvidedByContainer = layerToAddTo;
            SpriteManager.AddPositionedObject(this);
            TextManager.AddToLayer(mTextInstance, LayerProvidedByContainer);
            if (mTextInstance.Font != null)
            {
                mTextInstance.SetPixelPerfectScale(LayerProvidedByContainer);
            }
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

            if (TextInstance != null)
            {
                TextManager.RemoveTextOneWay(TextInstance);
            }

            CustomDestroy();
        }

        public virtual void PostInitialize()
        {
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            if (mTextInstance.Parent == null)
            {
                mTextInstance.CopyAbsoluteToRelative();
                mTextInstance.AttachTo(this, false);
            }
            TextInstance.Font = MF_font_Jokajourney;
            TextInstance.HorizontalAlignment = HorizontalAlignment.Center;
            TextInstance.IgnoreParentPosition = false;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }

        public virtual void AddToManagersBottomUp(Layer layerToAddTo)
        {
            AssignCustomVariables(false);
        }

        public virtual void RemoveFromManagers()
        {
            SpriteManager.ConvertToManuallyUpdated(this);
            if (TextInstance != null)
            {
                TextManager.RemoveTextOneWay(TextInstance);
            }
        }

        public virtual void AssignCustomVariables(bool callOnContainedElements)
        {
            TextInstance.Font = MF_font_Jokajourney;
            TextInstance.HorizontalAlignment = HorizontalAlignment.Center;
            TextInstance.IgnoreParentPosition = false;
            TextInstanceBlue = 1f;
            TextInstanceGreen = 1f;
            TextInstanceRed = 1f;
            TextInstanceScale = 1f;
            TextInstanceSpacing = 1f;
            TextInstanceNewLineDistance = 1.4f;
            TextInstanceDisplayText = "";
            TextInstanceAlpha = 1f;
            TextInstanceHorizontalAlignment = HorizontalAlignment.Center;
        }

        public virtual void ConvertToManuallyUpdated()
        {
            ForceUpdateDependenciesDeep();
            SpriteManager.ConvertToManuallyUpdated(this);
            TextManager.ConvertToManuallyUpdated(TextInstance);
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
            bool registerUnload = false;
            if (!LoadedContentManagers.Contains(contentManagerName))
            {
                LoadedContentManagers.Add(contentManagerName);
                lock (mLockObject)
                {
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != "Global")
                    {
                        FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("WordStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }
                if (!FlatRedBallServices.IsLoaded<BitmapFont>("content/entities/bg/mf_font_jokajourney.fnt", ContentManagerName))
                {
                    registerUnload = true;
                }
                MF_font_Jokajourney = FlatRedBallServices.Load<BitmapFont>("content/entities/bg/mf_font_jokajourney.fnt", ContentManagerName);
            }
            if (registerUnload && ContentManagerName != "Global")
            {
                lock (mLockObject)
                {
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != "Global")
                    {
                        FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("WordStaticUnload", UnloadStaticContent);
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
                if (MF_font_Jokajourney != null)
                {
                    MF_font_Jokajourney = null;
                }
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

        private void SetRatesToward(float z, float blue, float green, float red, float scale, float spacing, float alpha, double secondsToTake)
        {
            if (Parent != null)
            {
                RelativeZVelocity = (z - RelativeZ) / (float)secondsToTake;
            }
            else
            {
                ZVelocity = (z - Z) / (float)secondsToTake;
            }
            TextInstance.BlueRate = (blue - TextInstanceBlue) / (float)secondsToTake;
            TextInstance.GreenRate = (green - TextInstanceGreen) / (float)secondsToTake;
            TextInstance.RedRate = (red - TextInstanceRed) / (float)secondsToTake;
            TextInstance.ScaleVelocity = (scale - TextInstanceScale) / (float)secondsToTake;
            TextInstance.SpacingVelocity = (spacing - TextInstanceSpacing) / (float)secondsToTake;
            TextInstance.AlphaRate = (alpha - TextInstanceAlpha) / (float)secondsToTake;
        }

        public Instruction InterpolateToState(VariableState stateToInterpolateTo, double secondsToTake)
        {
            if (stateToInterpolateTo == VariableState.current_num)
            {
                SetRatesToward(3.6f, 0.2f, 1f, 0.2f, 15.5f, 15.5f, 1f, secondsToTake);
            }
            else if (stateToInterpolateTo == VariableState.describe)
            {
                SetRatesToward(3.6f, 0f, 0.3f, 0.3f, 15.5f, 15.5f, 1f, secondsToTake);
            }
            else if (stateToInterpolateTo == VariableState.orange_num)
            {
                SetRatesToward(3.6f, 0f, 0.5f, 1f, 15.5f, 15.5f, 1f, secondsToTake);
            }
            else if (stateToInterpolateTo == VariableState.point_1)
            {
                SetRatesToward(3.3f, 1f, 0.4f, 0.4f, 15.5f, 15.5f, 1f, secondsToTake);
            }
            else if (stateToInterpolateTo == VariableState.point_2)
            {
                SetRatesToward(3.3f, 1f, 0.4f, 0.4f, 15.5f, 15.5f, 1f, secondsToTake);
            }
            else if (stateToInterpolateTo == VariableState.menu)
            {
                SetRatesToward(1f, 1f, 1f, 1f, 12.5f, 12.5f, 1f, secondsToTake);
            }
            else if (stateToInterpolateTo == VariableState.point_3)
            {
                SetRatesToward(3.3f, 0f, 0.5f, 1f, 15.5f, 15.5f, 1f, secondsToTake);
            }
            else if (stateToInterpolateTo == VariableState.point_4)
            {
                SetRatesToward(3.3f, 0f, 0f, 1f, 15.5f, 15.5f, 1f, secondsToTake);
            }
            else if (stateToInterpolateTo == VariableState.start_word)
            {
                SetRatesToward(4.6f, 1f, 1f, 1f, 20.5f, 20.5f, 1f, secondsToTake);
            }
            else if (stateToInterpolateTo == VariableState.title)
            {
                SetRatesToward(3.6f, 0f, 0.7f, 0.9f, 20.5f, 20.5f, 1f, secondsToTake);
            }

            var instruction = new DelegateInstruction<VariableState>(StopStateInterpolation, stateToInterpolateTo);
            instruction.TimeToExecute = TimeManager.CurrentTime + secondsToTake;
            Instructions.Add(instruction);
            return instruction;
        }

        public void StopStateInterpolation(VariableState stateToStop)
        {
            if (stateToStop == VariableState.current_num ||
                stateToStop == VariableState.describe ||
                stateToStop == VariableState.orange_num ||
                stateToStop == VariableState.point_1 ||
                stateToStop == VariableState.point_2 ||
                stateToStop == VariableState.menu ||
                stateToStop == VariableState.point_3 ||
                stateToStop == VariableState.point_4 ||
                stateToStop == VariableState.start_word ||
                stateToStop == VariableState.title)
            {
                if (Parent != null)
                {
                    RelativeZVelocity = 0f;
                }
                else
                {
                    ZVelocity = 0f;
                }
                TextInstance.BlueRate = 0f;
                TextInstance.GreenRate = 0f;
                TextInstance.RedRate = 0f;
                TextInstance.ScaleVelocity = 0f;
                TextInstance.SpacingVelocity = 0f;
                TextInstance.AlphaRate = 0f;
            }
            CurrentState = stateToStop;
        }

        private static void GetInterpolationValues(VariableState state, out float z, out float blue, out float green, out float red, out float scale, out float spacing, out float newLineDistance)
        {
            z = 0f;
            blue = 0f;
            green = 0f;
            red = 0f;
            scale = 0f;
            spacing = 0f;
            newLineDistance = 0f;
            if (state == VariableState.current_num)
            {
                z = 3.6f; blue = 0.2f; green = 1f; red = 0.2f; scale = 15.5f; spacing = 15.5f; newLineDistance = 32f;
            }
            else if (state == VariableState.describe)
            {
                z = 3.6f; blue = 0f; green = 0.3f; red = 0.3f; scale = 15.5f; spacing = 15.5f; newLineDistance = 32f;
            }
            else if (state == VariableState.orange_num)
            {
                z = 3.6f; blue = 0f; green = 0.5f; red = 1f; scale = 15.5f; spacing = 15.5f; newLineDistance = 32f;
            }
            else if (state == VariableState.point_1)
            {
                z = 3.3f; blue = 1f; green = 0.4f; red = 0.4f; scale = 15.5f; spacing = 15.5f; newLineDistance = 1.4f;
            }
            else if (state == VariableState.point_2)
            {
                z = 3.3f; blue = 1f; green = 0.4f; red = 0.4f; scale = 15.5f; spacing = 15.5f; newLineDistance = 1.4f;
            }
            else if (state == VariableState.menu)
            {
                z = 1f; blue = 1f; green = 1f; red = 1f; scale = 12.5f; spacing = 12.5f; newLineDistance = 1.4f;
            }
            else if (state == VariableState.point_3)
            {
                z = 3.3f; blue = 0f; green = 0.5f; red = 1f; scale = 15.5f; spacing = 15.5f; newLineDistance = 1.4f;
            }
            else if (state == VariableState.point_4)
            {
                z = 3.3f; blue = 0f; green = 0f; red = 1f; scale = 15.5f; spacing = 15.5f; newLineDistance = 1.4f;
            }
            else if (state == VariableState.start_word)
            {
                z = 4.6f; blue = 1f; green = 1f; red = 1f; scale = 20.5f; spacing = 20.5f; newLineDistance = 50f;
            }
            else if (state == VariableState.title)
            {
                z = 3.6f; blue = 0f; green = 0.7f; red = 0.9f; scale = 20.5f; spacing = 20.5f; newLineDistance = 60f;
            }
        }

        public void InterpolateBetween(VariableState firstState, VariableState secondState, float interpolationValue)
        {
            float zFirst, blueFirst, greenFirst, redFirst, scaleFirst, spacingFirst, newLineDistanceFirst;
            float zSecond, blueSecond, greenSecond, redSecond, scaleSecond, spacingSecond, newLineDistanceSecond;
            GetInterpolationValues(firstState, out zFirst, out blueFirst, out greenFirst, out redFirst, out scaleFirst, out spacingFirst, out newLineDistanceFirst);
            GetInterpolationValues(secondState, out zSecond, out blueSecond, out greenSecond, out redSecond, out scaleSecond, out spacingSecond, out newLineDistanceSecond);

            if (Parent != null)
            {
                RelativeZ = zFirst * (1f - interpolationValue) + zSecond * interpolationValue;
            }
            else
            {
                Z = zFirst * (1f - interpolationValue) + zSecond * interpolationValue;
            }
            TextInstanceBlue = blueFirst * (1f - interpolationValue) + blueSecond * interpolationValue;
            TextInstanceGreen = greenFirst * (1f - interpolationValue) + greenSecond * interpolationValue;
            TextInstanceRed = redFirst * (1f - interpolationValue) + redSecond * interpolationValue;
            TextInstanceScale = scaleFirst * (1f - interpolationValue) + scaleSecond * interpolationValue;
            TextInstanceSpacing = spacingFirst * (1f - interpolationValue) + spacingSecond * interpolationValue;
            TextInstanceNewLineDistance = newLineDistanceFirst * (1f - interpolationValue) + newLineDistanceSecond * interpolationValue;
            if (interpolationValue < 1f)
            {
                mCurrentState = firstState;
            }
            else
            {
                mCurrentState = secondState;
            }
        }

        public static void PreloadStateContent(VariableState state, string contentManagerName)
        {
            ContentManagerName = contentManagerName;
        }

        [System.Obsolete("Use GetFile instead")]
        public static object GetStaticMember(string memberName)
        {
            switch (memberName)
            {
                case "MF_font_Jokajourney":
                    return MF_font_Jokajourney;
            }
            return null;
        }

        public static object GetFile(string memberName)
        {
            switch (memberName)
            {
                case "MF_font_Jokajourney":
                    return MF_font_Jokajourney;
            }
            return null;
        }

        private object GetMember(string memberName)
        {
            switch (memberName)
            {
                case "MF_font_Jokajourney":
                    return MF_font_Jokajourney;
            }
            return null;
        }

        public static void Reload(object whatToReload)
        {
        }

        public override void Pause(InstructionList instructions)
        {
            base.Pause(instructions);
            mIsPaused = true;
        }

        public virtual void SetToIgnorePausing()
        {
            InstructionManager.IgnorePausingFor(this);
            InstructionManager.IgnorePausingFor((PositionedObject)TextInstance);
        }

        public virtual void MoveToLayer(Layer layerToMoveTo)
        {
            var layerToRemoveFrom = LayerProvidedByContainer;
            if (layerToRemoveFrom != null)
            {
                layerToRemoveFrom.Remove(TextInstance);
            }
            if (layerToMoveTo != null || !TextManager.AutomaticallyUpdatedTexts.Contains(TextInstance))
            {
                TextManager.AddToLayer(TextInstance, layerToMoveTo);
            }
            LayerProvidedByContainer = layerToMoveTo;
        }

        public class VariableState
        {
            
            public string Name;
            public float Z;
            public float TextInstanceBlue;
            public float TextInstanceGreen;
            public float TextInstanceRed;
            public float TextInstanceScale;
            public float TextInstanceSpacing;
            public float TextInstanceNewLineDistance;
            public string TextInstanceDisplayText;
            public float TextInstanceAlpha;
            public HorizontalAlignment TextInstanceHorizontalAlignment;
            public static VariableState current_num;
            public static VariableState describe;
            public static VariableState orange_num;
            public static VariableState point_1;
            public static VariableState point_2;
            public static VariableState menu;
            public static VariableState point_3;
            public static VariableState point_4;
            public static VariableState start_word;
            public static VariableState title;
            public static System.Collections.Generic.Dictionary<string, VariableState> AllStates;
            
            static VariableState()
            {
                current_num = new VariableState()
                {
                    Name = "current_num",
                    Z = 3.6F,
                    TextInstanceBlue = 0.2F,
                    TextInstanceGreen = 1F,
                    TextInstanceRed = 0.2F,
                    TextInstanceScale = 15.5F,
                    TextInstanceSpacing = 15.5F,
                    TextInstanceNewLineDistance = 32F,
                    TextInstanceDisplayText = "",
                    TextInstanceAlpha = 1F,
                    TextInstanceHorizontalAlignment = HorizontalAlignment.Center
                };
                describe = new VariableState()
                {
                    Name = "describe",
                    Z = 3.6F,
                    TextInstanceBlue = 0F,
                    TextInstanceGreen = 0.3F,
                    TextInstanceRed = 0.3F,
                    TextInstanceScale = 15.5F,
                    TextInstanceSpacing = 15.5F,
                    TextInstanceNewLineDistance = 32F,
                    TextInstanceDisplayText = "",
                    TextInstanceAlpha = 1F,
                    TextInstanceHorizontalAlignment = HorizontalAlignment.Center
                };
                orange_num = new VariableState()
                {
                    Name = "orange_num",
                    Z = 3.6F,
                    TextInstanceBlue = 0F,
                    TextInstanceGreen = 0.5F,
                    TextInstanceRed = 1F,
                    TextInstanceScale = 15.5F,
                    TextInstanceSpacing = 15.5F,
                    TextInstanceNewLineDistance = 32F,
                    TextInstanceDisplayText = "",
                    TextInstanceAlpha = 1F,
                    TextInstanceHorizontalAlignment = HorizontalAlignment.Center
                };
                point_1 = new VariableState()
                {
                    Name = "point_1",
                    Z = 3.3F,
                    TextInstanceBlue = 1F,
                    TextInstanceGreen = 0.4F,
                    TextInstanceRed = 0.4F,
                    TextInstanceScale = 15.5F,
                    TextInstanceSpacing = 15.5F,
                    TextInstanceNewLineDistance = 1.4F,
                    TextInstanceDisplayText = "",
                    TextInstanceAlpha = 1F,
                    TextInstanceHorizontalAlignment = HorizontalAlignment.Center
                };
                point_2 = new VariableState()
                {
                    Name = "point_2",
                    Z = 3.3F,
                    TextInstanceBlue = 1F,
                    TextInstanceGreen = 0.4F,
                    TextInstanceRed = 0.4F,
                    TextInstanceScale = 15.5F,
                    TextInstanceSpacing = 15.5F,
                    TextInstanceNewLineDistance = 1.4F,
                    TextInstanceDisplayText = "",
                    TextInstanceAlpha = 1F,
                    TextInstanceHorizontalAlignment = HorizontalAlignment.Center
                };
                menu = new VariableState()
                {
                    Name = "menu",
                    Z = 1F,
                    TextInstanceBlue = 1F,
                    TextInstanceGreen = 1F,
                    TextInstanceRed = 1F,
                    TextInstanceScale = 12.5F,
                    TextInstanceSpacing = 12.5F,
                    TextInstanceNewLineDistance = 1.4F,
                    TextInstanceDisplayText = "",
                    TextInstanceAlpha = 1F,
                    TextInstanceHorizontalAlignment = HorizontalAlignment.Center
                };
                point_3 = new VariableState()
                {
                    Name = "point_3",
                    Z = 3.3F,
                    TextInstanceBlue = 0F,
                    TextInstanceGreen = 0.5F,
                    TextInstanceRed = 1F,
                    TextInstanceScale = 15.5F,
                    TextInstanceSpacing = 15.5F,
                    TextInstanceNewLineDistance = 1.4F,
                    TextInstanceDisplayText = "",
                    TextInstanceAlpha = 1F,
                    TextInstanceHorizontalAlignment = HorizontalAlignment.Center
                };
                point_4 = new VariableState()
                {
                    Name = "point_4",
                    Z = 3.3F,
                    TextInstanceBlue = 0F,
                    TextInstanceGreen = 0F,
                    TextInstanceRed = 1F,
                    TextInstanceScale = 15.5F,
                    TextInstanceSpacing = 15.5F,
                    TextInstanceNewLineDistance = 1.4F,
                    TextInstanceDisplayText = "",
                    TextInstanceAlpha = 1F,
                    TextInstanceHorizontalAlignment = HorizontalAlignment.Center
                };
                start_word = new VariableState()
                {
                    Name = "start_word",
                    Z = 4.6F,
                    TextInstanceBlue = 1F,
                    TextInstanceGreen = 1F,
                    TextInstanceRed = 1F,
                    TextInstanceScale = 20.5F,
                    TextInstanceSpacing = 20.5F,
                    TextInstanceNewLineDistance = 50F,
                    TextInstanceDisplayText = "",
                    TextInstanceAlpha = 1F,
                    TextInstanceHorizontalAlignment = HorizontalAlignment.Center
                };
                title = new VariableState()
                {
                    Name = "title",
                    Z = 3.6F,
                    TextInstanceBlue = 0F,
                    TextInstanceGreen = 0.7F,
                    TextInstanceRed = 0.9F,
                    TextInstanceScale = 20.5F,
                    TextInstanceSpacing = 20.5F,
                    TextInstanceNewLineDistance = 60F,
                    TextInstanceDisplayText = "",
                    TextInstanceAlpha = 1F,
                    TextInstanceHorizontalAlignment = HorizontalAlignment.Center
                };
                AllStates = new System.Collections.Generic.Dictionary<string, VariableState>();
                AllStates.Add("current_num", current_num);
                AllStates.Add("describe", describe);
                AllStates.Add("orange_num", orange_num);
                AllStates.Add("point_1", point_1);
                AllStates.Add("point_2", point_2);
                AllStates.Add("menu", menu);
                AllStates.Add("point_3", point_3);
                AllStates.Add("point_4", point_4);
                AllStates.Add("start_word", start_word);
                AllStates.Add("title", title);
            }
        }
    }
}
