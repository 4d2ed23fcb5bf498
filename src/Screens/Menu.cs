/*
 * Runs the main menu screen of a FlatRedBall game on Android. It builds the scenery, buttons,
 * animated logo and looping music, then each frame either handles clicks on the main buttons or
 * passes control to whichever popup or fade is open. The upper part follows the FlatRedBall screen
 * lifecycle: Initialize empties the eight entity lists, AddToManagers binds each factory to its
 * list so that CreateNew results land there, and CustomInitialize builds the scene. Objects are
 * found later only by their Name strings, so the create, control and destroy methods must agree on
 * those names. The flags disableButton, popupOption, popupPolicy, popupExit, popupAbout,
 * startScreen and quitScreen are the shared state that decides which handler runs each frame.
 * Leaving always goes through fadeQuit, which saves settings, frees the music and then either
 * moves to the Play screen or ends the process.
 */
using System.Linq;
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.AI.Pathfinding;
using System;
using FlatRedBall.Screens;
using AADn.Entities;
using AADn.Factories;
using FlatRedBall.Math;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Graphics;
using FlatRedBall.Graphics.Animation;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GuiManager = FlatRedBall.Gui.GuiManager;

namespace AADn.Screens
{
    /// <summary>
    /// The storage Menu and Play share; each screen makes it anew when it starts.
    /// </summary>
    public static class GlobalData
    {
        /// <summary>
        /// Holds the volumes and scores this screen reads (MusicVolume, EffectVolume, HighestScore,
        /// CurrentScore), and the option popup changes the volumes in place; only Initialize can
        /// replace the instance.
        /// </summary>
        public static Entities.Data_storage Data_storage { get; private set; }

        /// <summary>
        /// Replaces the whole instance, so any reference kept to the previous Data_storage stops
        /// seeing changes made after this call. Menu calls it first thing in CustomInitialize,
        /// before anything reads a score or volume.
        /// </summary>
        public static void Initialize()
        {
            Data_storage = new Entities.Data_storage();
        }
    }

	/// <summary>
	/// Screen with a generated lifecycle half (lists, factories, activity loops, destroy) and a
	/// custom half that builds and drives the menu through name lookups in those lists.
	/// </summary>
	public class Menu : Screen
	{
        /// <summary>
        /// True whenever the main menu buttons must ignore clicks: during the opening fade, while
        /// any popup is open, and once a leaving fade has started. CustomActivity calls
        /// activeObjects only while it is false.
        /// </summary>
        bool disableButton;
        /// <summary>
        /// startScreen stays true until the opening cover has faded out. quitScreen becomes true
        /// when a leaving fade bar is created, and after that activeObjects and the policy, exit
        /// and about popups ignore clicks.
        /// </summary>
        bool startScreen, quitScreen;
        /// <summary>
        /// Grows by SecondDifference / 1.2 for each leaving fade bar present in a frame. It is also
        /// the alpha of the second fade bar, and once it reaches 2 the screen is left.
        /// </summary>
        float darkScreenFadeQuit;
        /// <summary>
        /// Seconds still to wait before the logo's pulse sequence runs again; reset to 3 when a
        /// sequence ends.
        /// </summary>
        float logoTime;
        /// <summary>
        /// Seconds left in the logo's current rocking swing.
        /// </summary>
        float rotateTime;
        /// <summary>
        /// Set only by the start button; fadeQuit reads it to choose the Play screen as the
        /// destination.
        /// </summary>
        bool startGame;
        /// <summary>
        /// Each popup flag is set by its create method and cleared by its destroy method. All
        /// popups open from activeObjects, which runs only while disableButton is false, and each
        /// create method sets disableButton, so only one popup is open at a time.
        /// </summary>
        bool popupOption;
        bool popupPolicy;
        /// <summary>
        /// Also read by fadeQuit: if it is still true when the fade completes, the process is ended
        /// instead of moving to another screen.
        /// </summary>
        bool popupExit;
        bool popupAbout;
        /// <summary>
        /// Direction of the current logo swing: true gives positive RotationZVelocity, false gives
        /// negative.
        /// </summary>
        bool logoRotate;

        /// <summary>
        /// Built when the screen object is constructed, before Initialize. It uses the current game
        /// Activity as the Android context plus a compiled resource identifier. It is started in
        /// CustomInitialize, stopped on the start button, and stopped and disposed in disposeMusic.
        /// </summary>
        Android.Media.MediaPlayer menu_song = Android.Media.MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity,
              2131427339);

        /// <summary>
        /// Once AddToManagers has called AddList, each list receives every entity its factory
        /// creates. The generated loops update and destroy the entities through these lists, and
        /// the custom code finds its objects by scanning them for Name values.
        /// </summary>
        protected PositionedObjectList<Bar> BarList = new PositionedObjectList<Bar>();
        protected PositionedObjectList<Bg> BgList = new PositionedObjectList<Bg>();
        protected PositionedObjectList<Button> ButtonList = new PositionedObjectList<Button>();
        protected PositionedObjectList<Duck> DuckList = new PositionedObjectList<Duck>();
        protected PositionedObjectList<Entities.Effect> EffectList = new PositionedObjectList<Entities.Effect>();
        protected PositionedObjectList<Icon> IconList = new PositionedObjectList<Icon>();
        protected PositionedObjectList<Item> ItemList = new PositionedObjectList<Item>();
        protected PositionedObjectList<Word> WordList = new PositionedObjectList<Word>();

        /// <summary>
        /// Default constructor; uses "Menu" as the content manager name.
        /// </summary>
        public Menu() : this("Menu")
        {
        }

        public Menu(string contentManagerName) : base(contentManagerName)
        {
            BarList.Name = "BarList";
            BgList.Name = "BgList";
            ButtonList.Name = "ButtonList";
            DuckList.Name = "DuckList";
            EffectList.Name = "EffectList";
            IconList.Name = "IconList";
            ItemList.Name = "ItemList";
            WordList.Name = "WordList";
        }

        /// <summary>
        /// Loads static content first, which throws ArgumentException for a null or empty content
        /// manager name. The lists are then cleared so a re-entered screen starts with none of the
        /// previous entities. The scene is built only when addToManagers is true, through
        /// AddToManagers.
        /// </summary>
        public override void Initialize(bool addToManagers)
        {
            LoadStaticContent(ContentManagerName);
            BarList.Clear();
            BgList.Clear();
            ButtonList.Clear();
            DuckList.Clear();
            EffectList.Clear();
            IconList.Clear();
            ItemList.Clear();
            WordList.Clear();

            // Runs before base.Initialize, while nothing has yet been added to the managers.
            PostInitialize();
            base.Initialize(addToManagers);
            if (addToManagers)
            {
                AddToManagers();
            }
        }

        /// <summary>
        /// The order matters. Factories must be initialized and bound to their lists before
        /// CustomInitialize creates entities; otherwise CreateNew results would not land in the
        /// lists that Activity, Destroy and every name lookup walk.
        /// </summary>
        public override void AddToManagers()
        {
            BarFactory.Initialize(ContentManagerName);
            BgFactory.Initialize(ContentManagerName);
            ButtonFactory.Initialize(ContentManagerName);
            DuckFactory.Initialize(ContentManagerName);
            EffectFactory.Initialize(ContentManagerName);
            IconFactory.Initialize(ContentManagerName);
            ItemFactory.Initialize(ContentManagerName);
            WordFactory.Initialize(ContentManagerName);

            // AddList makes each factory's CreateNew append to this screen's list, which is how
            // cloudMovement, logoEffect and the popup code can find objects created in
            // InitialMenu.
            BarFactory.AddList(BarList);
            BgFactory.AddList(BgList);
            ButtonFactory.AddList(ButtonList);
            DuckFactory.AddList(DuckList);
            EffectFactory.AddList(EffectList);
            IconFactory.AddList(IconList);
            ItemFactory.AddList(ItemList);
            WordFactory.AddList(WordList);

            base.AddToManagers();
            // Resets the camera before the scene is built, so every position in InitialMenu is
            // relative to the reset camera.
            AddToManagersBottomUp();
            // Optional hook for outside code, invoked only if something subscribed, just before
            // the menu is built.
            BeforeCustomInitialize?.Invoke();
            CustomInitialize();
        }

        /// <summary>
        /// Per-frame entry point. It updates the entities and then runs the menu logic in
        /// CustomActivity.
        /// </summary>
        public override void Activity(bool firstTimeCalled)
        {
            // Only the entity updates depend on the pause. base.Activity and CustomActivity still
            // run while paused, so menu input, fades and the logo animation keep going.
            if (!IsPaused)
            {
                // Walks backwards and re-checks the bound on each step. If an entity's Activity
                // destroys itself or others, the list shrinks, and an index past the new end is
                // skipped instead of throwing. The same pattern repeats for all eight lists.
                for (int i = BarList.Count - 1; i > -1; i--)
                {
                    if (i < BarList.Count)
                    {
                        BarList[i].Activity();
                    }
                }
                for (int i = BgList.Count - 1; i > -1; i--)
                {
                    if (i < BgList.Count)
                    {
                        BgList[i].Activity();
                    }
                }
                for (int i = ButtonList.Count - 1; i > -1; i--)
                {
                    if (i < ButtonList.Count)
                    {
                        ButtonList[i].Activity();
                    }
                }
                for (int i = DuckList.Count - 1; i > -1; i--)
                {
                    if (i < DuckList.Count)
                    {
                        DuckList[i].Activity();
                    }
                }
                for (int i = EffectList.Count - 1; i > -1; i--)
                {
                    if (i < EffectList.Count)
                    {
                        EffectList[i].Activity();
                    }
                }
                for (int i = IconList.Count - 1; i > -1; i--)
                {
                    if (i < IconList.Count)
                    {
                        IconList[i].Activity();
                    }
                }
                for (int i = ItemList.Count - 1; i > -1; i--)
                {
                    if (i < ItemList.Count)
                    {
                        ItemList[i].Activity();
                    }
                }
                for (int i = WordList.Count - 1; i > -1; i--)
                {
                    if (i < WordList.Count)
                    {
                        WordList[i].Activity();
                    }
                }
            }

            base.Activity(firstTimeCalled);
            // Custom menu logic stops once the base screen reports that its activity is finished.
            if (!IsActivityFinished)
            {
                CustomActivity(firstTimeCalled);
            }
        }

        /// <summary>
        /// Only in edit mode: forwards to every managed positioned object that is an IEntity, then
        /// to the base screen.
        /// </summary>
        public override void ActivityEditMode()
        {
            if (ScreenManager.IsInEditMode)
            {
                foreach (PositionedObject item in SpriteManager.ManagedPositionedObjects)
                {
                    FlatRedBall.Entities.IEntity entity = item as FlatRedBall.Entities.IEntity;
                    if (entity != null)
                    {
                        entity.ActivityEditMode();
                    }
                }
                base.ActivityEditMode();
            }
        }

        /// <summary>
        /// Tears down the screen: base first, then the factories, then every entity in the eight
        /// lists, then collision relationships, then custom cleanup.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
            // Destroying the factories before the entities means no further CreateNew can add to
            // these lists during teardown.
            BarFactory.Destroy();
            BgFactory.Destroy();
            ButtonFactory.Destroy();
            DuckFactory.Destroy();
            EffectFactory.Destroy();
            IconFactory.Destroy();
            ItemFactory.Destroy();
            WordFactory.Destroy();

            // In FlatRedBall a two-way list is one its members know they belong to, and destroying
            // a member removes it from such lists. Switching to one-way keeps the entries in place
            // while the loops below destroy them by index.
            BarList.MakeOneWay();
            BgList.MakeOneWay();
            ButtonList.MakeOneWay();
            DuckList.MakeOneWay();
            EffectList.MakeOneWay();
            IconList.MakeOneWay();
            ItemList.MakeOneWay();
            WordList.MakeOneWay();

            // Backward loops; each entity's Destroy takes it out of the engine managers.
            for (int i = BarList.Count - 1; i > -1; i--)
            {
                BarList[i].Destroy();
            }
            for (int i = BgList.Count - 1; i > -1; i--)
            {
                BgList[i].Destroy();
            }
            for (int i = ButtonList.Count - 1; i > -1; i--)
            {
                ButtonList[i].Destroy();
            }
            for (int i = DuckList.Count - 1; i > -1; i--)
            {
                DuckList[i].Destroy();
            }
            for (int i = EffectList.Count - 1; i > -1; i--)
            {
                EffectList[i].Destroy();
            }
            for (int i = IconList.Count - 1; i > -1; i--)
            {
                IconList[i].Destroy();
            }
            for (int i = ItemList.Count - 1; i > -1; i--)
            {
                ItemList[i].Destroy();
            }
            for (int i = WordList.Count - 1; i > -1; i--)
            {
                WordList[i].Destroy();
            }

            // Restores two-way membership so the emptied-or-kept lists behave normally if the
            // screen object is reused.
            BarList.MakeTwoWay();
            BgList.MakeTwoWay();
            ButtonList.MakeTwoWay();
            DuckList.MakeTwoWay();
            EffectList.MakeTwoWay();
            IconList.MakeTwoWay();
            ItemList.MakeTwoWay();
            WordList.MakeTwoWay();

            // Clears every collision relationship in the global CollisionManager, including any
            // that this screen did not create.
            FlatRedBall.Math.Collision.CollisionManager.Self.Relationships.Clear();
            CustomDestroy();
        }

        public virtual void PostInitialize()
        {
            bool oldShapeManagerSuppressAdd = ShapeManager.SuppressAddingOnVisibilityTrue;
            ShapeManager.SuppressAddingOnVisibilityTrue = true;
            ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }

        /// <summary>
        /// Called from AddToManagers after base.AddToManagers: resets the camera, then applies
        /// custom variables without passing them to contained elements.
        /// </summary>
        public virtual void AddToManagersBottomUp()
        {
            CameraSetup.ResetCamera(SpriteManager.Camera);
            AssignCustomVariables(false);
        }

        /// <summary>
        /// Destroys every entity, walking each list backwards so that a Destroy which removes the
        /// entity from its list does not shift entries that have not yet been visited. Unlike
        /// Destroy, it leaves the lists two-way and leaves the factories alive.
        /// </summary>
        public virtual void RemoveFromManagers()
        {
            for (int i = BarList.Count - 1; i > -1; i--)
            {
                BarList[i].Destroy();
            }
            for (int i = BgList.Count - 1; i > -1; i--)
            {
                BgList[i].Destroy();
            }
            for (int i = ButtonList.Count - 1; i > -1; i--)
            {
                ButtonList[i].Destroy();
            }
            for (int i = DuckList.Count - 1; i > -1; i--)
            {
                DuckList[i].Destroy();
            }
            for (int i = EffectList.Count - 1; i > -1; i--)
            {
                EffectList[i].Destroy();
            }
            for (int i = IconList.Count - 1; i > -1; i--)
            {
                IconList[i].Destroy();
            }
            for (int i = ItemList.Count - 1; i > -1; i--)
            {
                ItemList[i].Destroy();
            }
            for (int i = WordList.Count - 1; i > -1; i--)
            {
                WordList[i].Destroy();
            }
        }

        public virtual void AssignCustomVariables(bool callOnContainedElements)
        {
        }

        /// <summary>
        /// Forwards to each entity in creation order; nothing is removed here, so forward loops are
        /// enough.
        /// </summary>
        public virtual void ConvertToManuallyUpdated()
        {
            for (int i = 0; i < BarList.Count; i++)
            {
                BarList[i].ConvertToManuallyUpdated();
            }
            for (int i = 0; i < BgList.Count; i++)
            {
                BgList[i].ConvertToManuallyUpdated();
            }
            for (int i = 0; i < ButtonList.Count; i++)
            {
                ButtonList[i].ConvertToManuallyUpdated();
            }
            for (int i = 0; i < DuckList.Count; i++)
            {
                DuckList[i].ConvertToManuallyUpdated();
            }
            for (int i = 0; i < EffectList.Count; i++)
            {
                EffectList[i].ConvertToManuallyUpdated();
            }
            for (int i = 0; i < IconList.Count; i++)
            {
                IconList[i].ConvertToManuallyUpdated();
            }
            for (int i = 0; i < ItemList.Count; i++)
            {
                ItemList[i].ConvertToManuallyUpdated();
            }
            for (int i = 0; i < WordList.Count; i++)
            {
                WordList[i].ConvertToManuallyUpdated();
            }
        }

        /// <summary>
        /// Static content step called from Initialize: validates the name, runs
        /// CustomLoadStaticContent with ShapeManager.SuppressAddingOnVisibilityTrue forced on, and
        /// then puts back the previous value of that flag.
        /// </summary>
        public static void LoadStaticContent(string contentManagerName)
        {
            bool oldShapeManagerSuppressAdd = ShapeManager.SuppressAddingOnVisibilityTrue;
            ShapeManager.SuppressAddingOnVisibilityTrue = true;
            if (string.IsNullOrEmpty(contentManagerName))
            {
                throw new ArgumentException("contentManagerName cannot be empty or null");
            }
            CustomLoadStaticContent(contentManagerName);
            ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }

        /// <summary>
        /// Pauses all tweens together with the screen so that tweened values stay still while
        /// paused.
        /// </summary>
        public override void PauseThisScreen()
        {
            StateInterpolationPlugin.TweenerManager.Self.Pause();
            base.PauseThisScreen();
        }

        /// <summary>
        /// Resumes the tweens paused in PauseThisScreen, then unpauses the screen.
        /// </summary>
        public override void UnpauseThisScreen()
        {
            StateInterpolationPlugin.TweenerManager.Self.Unpause();
            base.UnpauseThisScreen();
        }

        [Obsolete("Use GetFile instead")]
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
        
        /// <summary>
        /// Builds the menu state in this order: fresh shared storage, timers, flags, the opening
        /// cover, the border bars, the menu scene, and finally the music at the clamped volume.
        /// </summary>
        void CustomInitialize()
		{
            FlatRedBall.FlatRedBallServices.IsWindowsCursorVisible = true;

            // Must come before InitialMenu, which reads HighestScore and CurrentScore from the new
            // storage, and before the volume clamp below.
            GlobalData.Initialize();

            // The first swing is 0.3 s and later swings are 0.4 s, so the logo rocks about a point
            // slightly off its start angle. Starting at RotationZ -0.14 with speed 0.8 rad/s:
            // +0.24 gives 0.10, then -0.32 gives -0.22, then +0.32 gives 0.10 again.
            rotateTime = 0.3f;
            // The logo waits 3 s before its first pulse.
            logoTime = 3f;
            logoRotate = true;

            startGame = false;
            popupOption = false;
            popupPolicy = false;
            popupExit = false;
            popupAbout = false;
            // With startScreen and disableButton both true, the first frames run only fadeStart
            // (plus clouds and logo), so nothing can be clicked until the cover has faded.
            startScreen = true;
            quitScreen = false;
            disableButton = true;

            // The cover is created before the scene. At Z 4.5 it sits above the logo's resting Z
            // of 3 and the scenery.
            createDarkScreenFadeStart();

            blackBorder();
            InitialMenu();

            // Keeps MusicVolume within 0..10 before it is used as a volume. For example, 12
            // becomes 10, giving 1.0 per channel, and -3 becomes 0, giving silence.
            if (GlobalData.Data_storage.MusicVolume < 0)
            {
                GlobalData.Data_storage.MusicVolume = 0;
            }
            if (GlobalData.Data_storage.MusicVolume > 10)
            {
                GlobalData.Data_storage.MusicVolume = 10;
            }

            // MediaPlayer.SetVolume takes a 0..1 level for each of the left and right channels;
            // multiplying by 0.1 maps the ten steps, so 7 becomes 0.7.
            menu_song.SetVolume(GlobalData.Data_storage.MusicVolume * 0.1F, GlobalData.Data_storage.MusicVolume * 0.1F);
            menu_song.Looping = true;
            menu_song.Start();

        }

        void CustomActivity(bool firstTimeCalled)
		{
            // Re-sorts, every frame, sprites that share a Z by their Y position.
            SpriteManager.SortYSpritesSecondary();

            // Clouds, the logo and the walking baby duck animate every frame, whether or not a
            // popup or fade is open.
            cloudMovement();
            logoEffect();

            // Popup handlers are checked in a fixed order and only the first set flag is handled.
            // The fade handlers below then run in the same frame, so during exit confirmation both
            // controlPopupExit and fadeQuit run each frame.
            if (disableButton) //popup on
            {
                if (popupOption) //Popup option
                {
                    controlPopupOption();
                }
                else if (popupPolicy) //Popup Policy
                {
                    controlPopupPolicy();
                }
                else if (popupExit) //Popup exit
                {
                    controlPopupExit();
                }
                else if (popupAbout) //Popup about
                {
                    controlPopupAbout();
                }

                // Runs only until fadeStart clears startScreen, which also re-enables the main
                // buttons.
                if (startScreen) //Start Fade
                {
                    fadeStart();
                }

                // Runs from the moment a leaving fade bar is created until the screen is left.
                if (quitScreen) //Quit Fade
                {
                    fadeQuit();
                }
            }
            else if (!disableButton) //popup off
            {
                // Main menu clicks are handled only when no popup, opening fade or leaving fade
                // holds disableButton.
                activeObjects();
            }

            
		}

        /// <summary>
        /// Stops and disposes the menu music. After this, menu_song must not be used again.
        /// </summary>
        void disposeMusic()
        {
            menu_song.Stop();
            menu_song.Dispose();
        }

        /// <summary>
        /// Completion handler for one-shot effect players. The sender is the player that finished;
        /// it unhooks this handler and then frees the native player.
        /// </summary>
        void soundAD_Release(object sender, EventArgs e)
        {
            var p = (Android.Media.MediaPlayer)sender;
            p.Completion -= soundAD_Release;
            p.Release();
        }

        /// <summary>
        /// Each start press creates a new player at EffectVolume * 0.1, for example 4 gives 0.4.
        /// The player frees itself through soundAD_Release when playback completes, so no field
        /// keeps it.
        /// </summary>
        void startSd()
        {
            Android.Media.MediaPlayer startSd = Android.Media.MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity,
                2131427349);
            startSd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1F, GlobalData.Data_storage.EffectVolume * 0.1F);
            startSd.Completion += soundAD_Release;
            startSd.Start();
        }

        /// <summary>
        /// Frames the play area with four black bars at X ±740 and Y ±550, then adds one bar left
        /// at the position its bar_ad state gives.
        /// </summary>
        void blackBorder()
        {
            Bar bar = BarFactory.CreateNew();
            bar.CurrentState = Entities.Bar.VariableState.bg_black_LR;
            bar.X = 0f - 740f;
            Bar bar2 = BarFactory.CreateNew();
            bar2.CurrentState = Entities.Bar.VariableState.bg_black_LR;
            bar2.X = 0f + 740f;

            Bar bar3 = BarFactory.CreateNew();
            bar3.CurrentState = Entities.Bar.VariableState.bg_black_TB;
            bar3.Y = 0f + 550f;
            Bar bar4 = BarFactory.CreateNew();
            bar4.CurrentState = Entities.Bar.VariableState.bg_black_TB;
            bar4.Y = 0f - 550f;

            Bar bar5 = BarFactory.CreateNew(); //For ad control
            bar5.CurrentState = Entities.Bar.VariableState.bar_ad;
        }

        /// <summary>
        /// Builds the whole main scene. Several names here are lookup keys used elsewhere: "cloud"
        /// by cloudMovement, "aad_logo" and "duck_baby" by logoEffect, and the bt_ names by
        /// activeObjects. Renaming one silently disables its behaviour.
        /// </summary>
        void InitialMenu()
        {
            Bar bar1 = BarFactory.CreateNew(); //index 1 main bg black
            bar1.CurrentState = Entities.Bar.VariableState.bg_black;
            bar1.Name = "bg_black";

            Bar bar2 = BarFactory.CreateNew(); //index 2 bg score
            bar2.CurrentState = Entities.Bar.VariableState.bar_score;
            bar2.Y = 300f;
            bar2.Z = 2.3f;
            // The score strip is drawn at 70% opacity.
            bar2.Bar_color.Alpha = 0.7f;
            
            Word word1 = WordFactory.CreateNew(); //index 3 H in highest score display
            word1.CurrentState = Entities.Word.VariableState.orange_num;
            word1.X = -200f;
            word1.Y = 300f;
            // Left alignment makes the digits grow to the right from a fixed start, so the score
            // word placed 50 units right of "H" never overlaps it however long the number gets.
            word1.TextInstanceHorizontalAlignment = HorizontalAlignment.Left;
            word1.Name = "H";
            word1.TextInstanceDisplayText = "H";

            Word word2 = WordFactory.CreateNew(); //index 4 highest score
            word2.CurrentState = Entities.Word.VariableState.orange_num;
            word2.X = word1.X + 50;
            word2.Y = word1.Y;
            word2.TextInstanceHorizontalAlignment = HorizontalAlignment.Left;
            word2.Name = "Hscore";
            // The score text is read once when the menu is built and is not refreshed while the
            // menu stays open.
            word2.TextInstanceDisplayText = GlobalData.Data_storage.HighestScore.ToString();

            Word word3 = WordFactory.CreateNew(); //index 5 C in last play score display
            word3.CurrentState = Entities.Word.VariableState.current_num;
            word3.X = 35f;
            word3.Y = 300f;
            word3.TextInstanceHorizontalAlignment = HorizontalAlignment.Left;
            word3.Name = "C";
            word3.TextInstanceDisplayText = "C";

            Word word4 = WordFactory.CreateNew(); //index 6 last play score display
            word4.CurrentState = Entities.Word.VariableState.current_num;
            word4.X = word3.X + 50;
            word4.Y = word3.Y;
            word4.TextInstanceHorizontalAlignment = HorizontalAlignment.Left;
            word4.Name = "Cscore";
            // Last play score, laid out the same way as the highest score: the label sits at X 35
            // and the number 50 units to its right.
            word4.TextInstanceDisplayText = GlobalData.Data_storage.CurrentScore.ToString();

            Bg bg1 = BgFactory.CreateNew(); //index 7 bg play
            bg1.CurrentState = Entities.Bg.VariableState.bg_play;
            bg1.Name = "bg_play";
            Bg bg2 = BgFactory.CreateNew(); //index 8
            bg2.CurrentState = Entities.Bg.VariableState.stone_base;
            bg2.X = 270;
            bg2.Y = -200;
            bg2.Z = 0.1f;
            bg2.Bg_sprite.FlipHorizontal = true;
            bg2.Name = "stone_base_1";
            Bg bg3 = BgFactory.CreateNew(); //index 9
            bg3.CurrentState = Entities.Bg.VariableState.stone_base;
            bg3.X = 240;
            bg3.Y = -140;
            bg3.Z = 0.1f;
            bg3.Name = "stone_base_2";
            Bg bg4 = BgFactory.CreateNew(); //index 10
            bg4.CurrentState = Entities.Bg.VariableState.stone_base;
            bg4.X = -240;
            bg4.Y = 30;
            bg4.Z = 0.1f;
            bg4.Name = "stone_base_3";
            Bg bg5 = BgFactory.CreateNew(); //index 11
            bg5.CurrentState = Entities.Bg.VariableState.stone_base;
            bg5.X = -300;
            bg5.Y = -10;
            bg5.Z = 0.1f;
            bg5.Bg_sprite.FlipHorizontal = true;
            bg5.Name = "stone_base_4";
            Bg bg6 = BgFactory.CreateNew(); //index 12
            bg6.CurrentState = Entities.Bg.VariableState.stone_base;
            bg6.X = -265;
            bg6.Y = -70;
            bg6.Z = 0.1f;
            bg6.Bg_sprite.FlipHorizontal = true;
            bg6.Name = "stone_base_5";

            Bg bg7 = BgFactory.CreateNew(); //index 13
            bg7.CurrentState = Entities.Bg.VariableState.rock;
            bg7.X = 190;
            bg7.Y = -50;
            bg7.Z = 0.1f;
            bg7.Name = "rock_1";
            Bg bg8 = BgFactory.CreateNew(); //index 14
            bg8.CurrentState = Entities.Bg.VariableState.rock;
            bg8.X = 230;
            bg8.Y = 10;
            bg8.Z = 0.1f;
            bg8.Bg_sprite.FlipHorizontal = true;
            bg8.Name = "rock_2";
            Bg bg9 = BgFactory.CreateNew(); //index 15
            bg9.CurrentState = Entities.Bg.VariableState.rock;
            bg9.X = 220;
            bg9.Y = 40;
            bg9.Z = 0.1f;
            bg9.Name = "rock_3";
            Bg bg10 = BgFactory.CreateNew(); //index 16
            bg10.CurrentState = Entities.Bg.VariableState.rock;
            bg10.X = -240;
            bg10.Y = -130;
            bg10.Z = 0.1f;
            bg10.Name = "rock_4";

            Bg bg11 = BgFactory.CreateNew(); //index 17
            bg11.CurrentState = Entities.Bg.VariableState.flower;
            bg11.X = 265;
            bg11.Y = -43;
            bg11.Z = 0.1f;
            bg11.Name = "flower_rock_1";
            Bg bg12 = BgFactory.CreateNew(); //index 18
            bg12.CurrentState = Entities.Bg.VariableState.flower;
            bg12.X = -280;
            bg12.Y = -180;
            bg12.Z = 0.1f;
            bg12.Bg_sprite.FlipHorizontal = true;
            bg12.Name = "flower_rock_2";
            Bg bg13 = BgFactory.CreateNew(); //index 19
            bg13.CurrentState = Entities.Bg.VariableState.flower;
            bg13.X = -270;
            bg13.Y = -190;
            bg13.Z = 0.1f;
            bg13.Name = "flower_rock_3";

            Bg bg14 = BgFactory.CreateNew(); //index 20
            bg14.CurrentState = Entities.Bg.VariableState.fort;
            bg14.X = -220;
            bg14.Y = -360;
            bg14.Z = 0.1f;
            // RotationZ is in radians, so 0.5 tilts the fort by roughly 29 degrees.
            bg14.RotationZ = 0.5f;
            bg14.Name = "fort_1";
            Bg bg15 = BgFactory.CreateNew(); //index 21
            bg15.CurrentState = Entities.Bg.VariableState.fort;
            bg15.X = -320;
            bg15.Y = -300;
            bg15.Z = 0.2f;
            bg15.RotationZ = 0.5f;
            bg15.Name = "fort_2";
            Bg bg16 = BgFactory.CreateNew(); //index 22
            bg16.CurrentState = Entities.Bg.VariableState.fort;
            bg16.X = 120;
            bg16.Y = -440;
            bg16.Z = 0.2f;
            bg16.Bg_sprite.FlipHorizontal = true;
            bg16.RotationZ = -0.4f;
            bg16.Name = "fort_3";
            Bg bg17 = BgFactory.CreateNew(); //index 23
            bg17.CurrentState = Entities.Bg.VariableState.fort;
            bg17.X = 250;
            bg17.Y = -350;
            bg17.Z = 0.2f;
            bg17.Bg_sprite.FlipHorizontal = true;
            bg17.RotationZ = -0.2f;
            bg17.Name = "fort_5";
            Bg bg18 = BgFactory.CreateNew(); //index 24
            bg18.CurrentState = Entities.Bg.VariableState.flower;
            bg18.X = 200;
            bg18.Y = -430;
            bg18.Z = 0.2f;
            bg18.Name = "flower_box";

            Bg bg19 = BgFactory.CreateNew(); //index 25
            bg19.CurrentState = Entities.Bg.VariableState.flower;
            bg19.X = -251f;
            bg19.Y = 70f;
            bg19.Z = 0.1f;
            bg19.Name = "flower01";

            Bg bg20 = BgFactory.CreateNew(); //index 26
            bg20.CurrentState = Entities.Bg.VariableState.flower;
            bg20.X = -277f;
            bg20.Y = 100f;
            bg20.Z = 0.1f;
            bg20.Bg_sprite.FlipHorizontal = true;
            bg20.Name = "flower02";

            Bg bg21 = BgFactory.CreateNew(); //index 27
            bg21.CurrentState = Entities.Bg.VariableState.flower;
            bg21.X = -188f;
            bg21.Y = 130f;
            bg21.Z = 0.1f;
            bg21.Name = "flower03";

            Bg bg22 = BgFactory.CreateNew(); //index 28
            bg22.CurrentState = Entities.Bg.VariableState.flower;
            bg22.X = -140f;
            bg22.Y = 160f;
            bg22.Z = 0.1f;
            bg22.Name = "flower04";

            Bg bg23 = BgFactory.CreateNew(); //index 29
            bg23.CurrentState = Entities.Bg.VariableState.flower;
            bg23.X = -200f;
            bg23.Y = 200f;
            bg23.Z = 0.1f;
            bg23.Bg_sprite.FlipHorizontal = true;
            bg23.Name = "flower05";

            Bg bg24 = BgFactory.CreateNew(); //index 30
            bg24.CurrentState = Entities.Bg.VariableState.flower;
            bg24.X = -270f;
            bg24.Y = 190f;
            bg24.Z = 0.1f;
            bg24.Name = "flower06";

            Bg bg25 = BgFactory.CreateNew(); //index 31
            bg25.CurrentState = Entities.Bg.VariableState.flower;
            bg25.X = -270f;
            bg25.Y = 230f;
            bg25.Z = 0.1f;
            bg25.Bg_sprite.FlipHorizontal = true;
            bg25.Name = "flower07";

            Bg bg26 = BgFactory.CreateNew(); //index 32
            bg26.CurrentState = Entities.Bg.VariableState.flower;
            bg26.X = -140f;
            bg26.Y = 230f;
            bg26.Z = 0.1f;
            bg26.Name = "flower08";

            Bg bg27 = BgFactory.CreateNew(); //index 33
            bg27.CurrentState = Entities.Bg.VariableState.flower;
            bg27.X = -210f;
            bg27.Y = 250f;
            bg27.Z = 0.1f;
            bg27.Bg_sprite.FlipHorizontal = true;
            bg27.Name = "flower09";

            Bg bg28 = BgFactory.CreateNew(); //index 34
            bg28.CurrentState = Entities.Bg.VariableState.flower;
            bg28.X = -130f;
            bg28.Y = 190f;
            bg28.Z = 0.1f;
            bg28.Bg_sprite.FlipHorizontal = true;
            bg28.Name = "flower10";

            Bg bg29 = BgFactory.CreateNew(); //index 35
            bg29.CurrentState = Entities.Bg.VariableState.flower;
            bg29.X = -210f;
            bg29.Y = 290f;
            bg29.Z = 0.1f;
            bg29.Bg_sprite.FlipHorizontal = true;
            bg29.Name = "flower11";

            Bg bg30 = BgFactory.CreateNew(); //index 36
            bg30.CurrentState = Entities.Bg.VariableState.flower;
            bg30.X = -130f;
            bg30.Y = 250f;
            bg30.Z = 0.1f;
            bg30.Bg_sprite.FlipHorizontal = true;
            bg30.Name = "flower12";

            Bg bg31 = BgFactory.CreateNew(); //index 37
            bg31.CurrentState = Entities.Bg.VariableState.flower;
            bg31.X = -140f;
            bg31.Y = 290f;
            bg31.Z = 0.1f;
            bg31.Bg_sprite.FlipHorizontal = true;
            bg31.Name = "flower13";

            Bg bg32 = BgFactory.CreateNew(); //index 38
            bg32.CurrentState = Entities.Bg.VariableState.flower;
            bg32.X = -40f;
            bg32.Y = 270f;
            bg32.Z = 0.1f;
            bg32.Name = "flower14";

            Bg bg33 = BgFactory.CreateNew(); //index 39
            bg33.CurrentState = Entities.Bg.VariableState.flower;
            bg33.X = 0f;
            bg33.Y = 270f;
            bg33.Z = 0.1f;
            bg33.Bg_sprite.FlipHorizontal = true;
            bg33.Name = "flower15";

            Bg bg34 = BgFactory.CreateNew(); //index 40
            bg34.CurrentState = Entities.Bg.VariableState.flower;
            bg34.X = 0f;
            bg34.Y = 290f;
            bg34.Z = 0.1f;
            bg34.Name = "flower15";

            Bg bg36 = BgFactory.CreateNew(); //index 41
            bg36.CurrentState = Entities.Bg.VariableState.flower;
            bg36.X = 251f;
            bg36.Y = 70f;
            bg36.Z = 0.1f;
            bg36.Name = "flower17";

            Bg bg37 = BgFactory.CreateNew(); //index 42
            bg37.CurrentState = Entities.Bg.VariableState.flower;
            bg37.X = 277f;
            bg37.Y = 100f;
            bg37.Z = 0.1f;
            bg37.Bg_sprite.FlipHorizontal = true;
            bg37.Name = "flower18";

            Bg bg38 = BgFactory.CreateNew(); //index 43
            bg38.CurrentState = Entities.Bg.VariableState.flower;
            bg38.X = 188f;
            bg38.Y = 130f;
            bg38.Z = 0.1f;
            bg38.Bg_sprite.FlipHorizontal = true;
            bg38.Name = "flower19";

            Bg bg39 = BgFactory.CreateNew(); //index 44
            bg39.CurrentState = Entities.Bg.VariableState.flower;
            bg39.X = 140f;
            bg39.Y = 160f;
            bg39.Z = 0.1f;
            bg39.Name = "flower20";

            Bg bg40 = BgFactory.CreateNew(); //index 45
            bg40.CurrentState = Entities.Bg.VariableState.flower;
            bg40.X = 200f;
            bg40.Y = 200f;
            bg40.Z = 0.1f;
            bg40.Bg_sprite.FlipHorizontal = true;
            bg40.Name = "flower05";

            Bg bg41 = BgFactory.CreateNew(); //index 46
            bg41.CurrentState = Entities.Bg.VariableState.flower;
            bg41.X = 270f;
            bg41.Y = 190f;
            bg41.Z = 0.1f;
            bg41.Name = "flower06";

            Bg bg42 = BgFactory.CreateNew(); //index 47
            bg42.CurrentState = Entities.Bg.VariableState.flower;
            bg42.X = 270f;
            bg42.Y = 230f;
            bg42.Z = 0.1f;
            bg42.Bg_sprite.FlipHorizontal = true;
            bg42.Name = "flower07";

            Bg bg43 = BgFactory.CreateNew(); //index 48
            bg43.CurrentState = Entities.Bg.VariableState.flower;
            bg43.X = 140f;
            bg43.Y = 230f;
            bg43.Z = 0.1f;
            bg43.Name = "flower08";

            Bg bg44 = BgFactory.CreateNew(); //index 49
            bg44.CurrentState = Entities.Bg.VariableState.flower;
            bg44.X = 210f;
            bg44.Y = 250f;
            bg44.Z = 0.1f;
            bg44.Bg_sprite.FlipHorizontal = true;
            bg44.Name = "flower25";

            Bg bg45 = BgFactory.CreateNew(); //index 50
            bg45.CurrentState = Entities.Bg.VariableState.flower;
            bg45.X = 130f;
            bg45.Y = 190f;
            bg45.Z = 0.1f;
            bg45.Bg_sprite.FlipHorizontal = true;
            bg45.Name = "flower26";

            Bg bg46 = BgFactory.CreateNew(); //index 51
            bg46.CurrentState = Entities.Bg.VariableState.flower;
            bg46.X = 210f;
            bg46.Y = 290f;
            bg46.Z = 0.1f;
            bg46.Bg_sprite.FlipHorizontal = true;
            bg46.Name = "flower27";

            Bg bg47 = BgFactory.CreateNew(); //index 52
            bg47.CurrentState = Entities.Bg.VariableState.flower;
            bg47.X = 130f;
            bg47.Y = 250f;
            bg47.Z = 0.1f;
            bg47.Bg_sprite.FlipHorizontal = true;
            bg47.Name = "flower28";

            Bg bg48 = BgFactory.CreateNew(); //index 53
            bg48.CurrentState = Entities.Bg.VariableState.flower;
            bg48.X = 140f;
            bg48.Y = 290f;
            bg48.Z = 0.1f;
            bg48.Bg_sprite.FlipHorizontal = true;
            bg48.Name = "flower29";

            Bg bg49 = BgFactory.CreateNew(); //index 54
            bg49.CurrentState = Entities.Bg.VariableState.flower;
            bg49.X = 40f;
            bg49.Y = 270f;
            bg49.Z = 0.1f;
            bg49.Name = "flower30";

            // Four cloud entities share the name "cloud" so cloudMovement can wrap all of them.
            // Their speeds are 20, 20, 40 and 70 units per second at different alphas and heights.
            // At 70 units per second, one crossing of the 960-unit span takes about 13.7 s.
            Bg bg50 = BgFactory.CreateNew(); //index 55
            bg50.X = -480;
            bg50.Y = 250;
            bg50.XVelocity = 20f;
            bg50.Bg_sprite.Alpha = 0.3f;
            bg50.Name = "cloud";
            Bg bg51 = BgFactory.CreateNew(); //index 56
            bg51.X = 0;
            bg51.Y = bg50.Y - 60;
            bg51.XVelocity = 20f;
            bg51.Bg_sprite.FlipHorizontal = true;
            bg51.Bg_sprite.Alpha = 0.5f;
            bg51.Name = "cloud";
            bg50.CurrentState = Entities.Bg.VariableState.cloud;
            bg51.CurrentState = Entities.Bg.VariableState.cloud;
            Bg bg52 = BgFactory.CreateNew(); //index 57
            bg52.CurrentState = Entities.Bg.VariableState.cloud;
            bg52.X = 150;
            bg52.Y = bg50.Y - 120;
            bg52.XVelocity = 40f;
            bg52.Bg_sprite.Alpha = 0.3f;
            bg52.Name = "cloud";
            Bg bg53 = BgFactory.CreateNew(); //index 58
            bg53.CurrentState = Entities.Bg.VariableState.cloud;
            bg53.X = 230;
            bg53.Y = bg50.Y + 30;
            bg53.XVelocity = 70f;
            bg53.Bg_sprite.FlipHorizontal = true;
            bg53.Bg_sprite.Alpha = 0.2f;
            bg53.Name = "cloud";

            // The logo's Z is more than a draw depth. logoEffect uses it as the phase of its pulse
            // sequence, so the starting value must be exactly 3 for the first wait to begin.
            Button button1 = ButtonFactory.CreateNew();
            button1.CurrentState = Entities.Button.VariableState.aad_logo;
            button1.X = 3;
            button1.Y = 170;
            button1.Z = 3f;
            button1.RotationZ = -0.14f;
            button1.Name = "aad_logo";
            // Glow entity behind the logo: it shares the logo's Y and Z, is drawn at 1.2 times
            // texture scale, and does not rotate with it.
            Entities.Effect effect1 = EffectFactory.CreateNew();
            effect1.CurrentState = Entities.Effect.VariableState.aad_logo_bg;
            effect1.X = 0;
            effect1.Y = button1.Y;
            effect1.Z = 3f;
            effect1.Effect_sprite.TextureScale = 1.2f;
            effect1.Name = "aad_logo_bg";

            Button button2 = ButtonFactory.CreateNew();
            button2.CurrentState = Entities.Button.VariableState.bt_start;
            button2.X = -70;
            button2.Y = -10;
            button2.Name = "bt_start";
            // An offset copy drawn 5 units lower, 0.1 lower in Z and 5% larger, at 0.3 alpha with
            // a Subtract colour operation. Its name ends in _dim and matches no branch in
            // activeObjects, so clicking it does nothing.
            Button button2b = ButtonFactory.CreateNew();
            button2b.CurrentState = Entities.Button.VariableState.bt_start;
            button2b.X = button2.X;
            button2b.Y = button2.Y-5;
            button2b.Z = button2.Z-0.1f;
            button2b.Button_sprite.ColorOperation = ColorOperation.Subtract;
            button2b.Button_sprite.Blue = 0f;
            button2b.Button_sprite.Green = 0f;
            button2b.Button_sprite.Red = 0f;
            button2b.Button_sprite.TextureScale = 1.05f;
            button2b.Button_sprite.Alpha = 0.3f;
            button2b.Name = "bt_start_dim";

            Button button3 = ButtonFactory.CreateNew();
            button3.CurrentState = Entities.Button.VariableState.bt_option;
            button3.X = 70;
            button3.Y = -10;
            button3.Name = "bt_option";
            // Option button's offset copy, built the same way as the start button's, with its own
            // _dim name.
            Button button3b = ButtonFactory.CreateNew();
            button3b.CurrentState = Entities.Button.VariableState.bt_start;
            button3b.X = button3.X;
            button3b.Y = button3.Y-5;
            button3b.Z = button3.Z - 0.1f;
            button3b.Button_sprite.ColorOperation = ColorOperation.Subtract;
            button3b.Button_sprite.Blue = 0f;
            button3b.Button_sprite.Green = 0f;
            button3b.Button_sprite.Red = 0f;
            button3b.Button_sprite.TextureScale = 1.05f;
            button3b.Button_sprite.Alpha = 0.3f;
            button3b.Name = "bt_option_dim";

            Button button4 = ButtonFactory.CreateNew();
            button4.CurrentState = Entities.Button.VariableState.bt_exit;
            button4.X = 165;
            button4.Y = 120;
            button4.Name = "bt_exit";
            // Exit button's offset copy, built the same way, with its own _dim name.
            Button button4b = ButtonFactory.CreateNew();
            button4b.CurrentState = Entities.Button.VariableState.bt_start;
            button4b.X = button4.X;
            button4b.Y = button4.Y - 5;
            button4b.Z = button4.Z - 0.1f;
            button4b.Button_sprite.ColorOperation = ColorOperation.Subtract;
            button4b.Button_sprite.Blue = 0f;
            button4b.Button_sprite.Green = 0f;
            button4b.Button_sprite.Red = 0f;
            button4b.Button_sprite.TextureScale = 1.05f;
            button4b.Button_sprite.Alpha = 0.3f;
            button4b.Name = "bt_exit_dim";

            Button button5 = ButtonFactory.CreateNew();
            button5.CurrentState = Entities.Button.VariableState.bt_policy;
            button5.X = -165;
            button5.Y = 120;
            button5.Name = "bt_policy";
            // Policy button's offset copy, built the same way, with its own _dim name.
            Button button5b = ButtonFactory.CreateNew();
            button5b.CurrentState = Entities.Button.VariableState.bt_start;
            button5b.X = button5.X;
            button5b.Y = button5.Y - 5;
            button5b.Z = button5.Z - 0.1f;
            button5b.Button_sprite.ColorOperation = ColorOperation.Subtract;
            button5b.Button_sprite.Blue = 0f;
            button5b.Button_sprite.Green = 0f;
            button5b.Button_sprite.Red = 0f;
            button5b.Button_sprite.TextureScale = 1.05f;
            button5b.Button_sprite.Alpha = 0.3f;
            button5b.Name = "bt_policy_dim";

            Icon icon1 = IconFactory.CreateNew();
            icon1.CurrentState = Icon.VariableState.zenbedor_com;
            icon1.X = 0;
            icon1.Y = -310;
            icon1.Name = "triad_com";
            // Text line placed 40 units below the icon above it.
            Word word5 = WordFactory.CreateNew();
            word5.CurrentState = Entities.Word.VariableState.menu;
            word5.X = 0f;
            word5.Y = icon1.Y - 40;
            word5.TextInstanceDisplayText = "All Rights Reserved";
            word5.Name = "www_zenbedor_com";

            // Each standing duck has a separate invisible free_button placed 28 units above its
            // feet. The button's name, not the duck's, selects which about popup activeObjects
            // opens, for example bt_doxatoo gives about 1 and bt_triad gives about 2.
            Entities.Duck duck = DuckFactory.CreateNew();
            duck.CurrentState = Entities.Duck.VariableState.afro_st_F;
            duck.X = -30;
            duck.Y = -160;
            duck.XVelocity = 0;
            duck.YVelocity = 0;
            duck.Name = "afro";
            Button button6 = ButtonFactory.CreateNew();
            button6.CurrentState = Entities.Button.VariableState.free_button;
            button6.X = duck.X;
            button6.Y = duck.Y+28;
            button6.Name = "bt_triad";

            Entities.Duck duck2 = DuckFactory.CreateNew();
            duck2.CurrentState = Entities.Duck.VariableState.bucket_st_F;
            duck2.X = 30;
            duck2.Y = duck.Y;
            duck2.XVelocity = 0;
            duck2.YVelocity = 0;
            duck2.Name = "bucket";
            Button button7 = ButtonFactory.CreateNew();
            button7.CurrentState = Entities.Button.VariableState.free_button;
            button7.X = duck2.X;
            button7.Y = duck.Y + 28;
            button7.Name = "bt_ducket";

            Entities.Duck duck3 = DuckFactory.CreateNew();
            duck3.CurrentState = Entities.Duck.VariableState.bowl_st_F;
            duck3.X = 93;
            duck3.Y = duck.Y;
            duck3.XVelocity = 0;
            duck3.YVelocity = 0;
            duck3.Name = "bowl";
            Button button8 = ButtonFactory.CreateNew();
            button8.CurrentState = Entities.Button.VariableState.free_button;
            button8.X = duck3.X;
            button8.Y = duck.Y + 28;
            button8.Name = "bt_dowl";

            Entities.Duck duck4 = DuckFactory.CreateNew();
            duck4.CurrentState = Entities.Duck.VariableState.box_st_F;
            duck4.X = -93;
            duck4.Y = duck.Y;
            duck4.XVelocity = 0;
            duck4.YVelocity = 0;
            duck4.Name = "box";
            Button button9 = ButtonFactory.CreateNew();
            button9.CurrentState = Entities.Button.VariableState.free_button;
            button9.X = duck4.X;
            button9.Y = duck.Y + 28;
            button9.Name = "bt_doxatoo";

            // The walking baby duck starts at X 0 moving left at 40 units per second; logoEffect
            // turns it around at ±60.
            Bg bg54 = BgFactory.CreateNew();
            bg54.CurrentState = Entities.Bg.VariableState.duck_baby_L;
            bg54.Y = -245;
            bg54.Z = 1.2f;
            bg54.XVelocity = -40f;
            bg54.Name = "duck_baby";
            // A 40 by 50 hit area for the baby duck, attached so that it follows the duck as it
            // walks.
            Button button10 = ButtonFactory.CreateNew();
            button10.CurrentState = Entities.Button.VariableState.free_button;
            button10.X = bg54.X;
            button10.Y = bg54.Y;
            button10.Button_collisionHeight = 50f;
            button10.Button_collisionWidth = 40f;
            button10.Name = "bt_daptain";
            // Attaching makes bg54 the button's parent, so the hit area moves with it every frame
            // without any per-frame code here.
            button10.AttachTo(bg54);

            Item item1 = ItemFactory.CreateNew();
            // Random.Next excludes its upper bound, so the value is 1 to 5 and exactly one of the
            // five food states is chosen. No other value can occur, so item1 always gets a state.
            int random = FlatRedBall.FlatRedBallServices.Random.Next(1, 6);
            if (random == 1)
            {
                item1.CurrentState = Item.VariableState.item111;
            }
            else if (random == 2)
            {
                item1.CurrentState = Item.VariableState.item412;
            }
            else if (random == 3)
            {
                item1.CurrentState = Item.VariableState.item1611;
            }
            else if (random == 4)
            {
                item1.CurrentState = Item.VariableState.item2511;
            }
            else if (random == 5)
            {
                item1.CurrentState = Item.VariableState.item3711;
            }
            item1.Y = -190f;
            item1.Name = "food";
            Bg bg55 = BgFactory.CreateNew();
            bg55.CurrentState = Entities.Bg.VariableState.joka;
            bg55.X = 173f;
            bg55.Y = -35f;
            bg55.Z = 0.1f;
            bg55.RotationZ = 0.3f;
            bg55.Name = "joka";
            // Hit area for the joka picture, 45 by 55, shifted 10 left and 34 up from the
            // picture's centre.
            Button button11 = ButtonFactory.CreateNew();
            button11.CurrentState = Entities.Button.VariableState.free_button;
            button11.X = bg55.X-10;
            button11.Y = bg55.Y+34;
            button11.Button_collisionHeight = 55f;
            button11.Button_collisionWidth = 45f;
            button11.Name = "bt_joka";
        }

        /// <summary>
        /// Wraps every cloud that has passed X 480 back to X -480. The wrap is checked once per
        /// frame, so a cloud may go slightly past 480 before it jumps.
        /// </summary>
        void cloudMovement()
        {
            for (int i = 0; i < BgList.Count; i++)
            {
                if ((BgList[i].Name == "cloud") && (BgList[i].X > 480f))
                    BgList[i].X = -480f;
            }
        }

        /// <summary>
        /// Full-screen cover, 500 by 820 at full alpha and Z 4.5. fadeStart fades it out and then
        /// destroys it, and that is what enables the menu.
        /// </summary>
        void createDarkScreenFadeStart()
        {
            Icon icon3b = IconFactory.CreateNew(); //cover for fade in start
            icon3b.CurrentState = Icon.VariableState.bar_white;
            icon3b.Z = 4.5f;
            icon3b.Icon_sprite.Height = 820f;
            icon3b.Icon_sprite.Width = 500f;
            icon3b.Icon_sprite.Alpha = 1f;
            icon3b.Name = "fadeDarkScreenStart";
        }

        /// <summary>
        /// Leaving fade used by the start button: a bar placed 1000 units above the centre that
        /// fadeQuit slides down. Setting quitScreen here makes fadeQuit start running and blocks
        /// further clicks.
        /// </summary>
        void createDarkScreenFadeQuit()
        {
            quitScreen = true;
            Bar bar = BarFactory.CreateNew(); //fade in quit
            bar.CurrentState = Entities.Bar.VariableState.bg_fade;
            bar.Y = 1000f;
            bar.Z = 9.1f;
            bar.Name = "fadeDarkScreenQuit";
        }

        /// <summary>
        /// Fades the cover by 0.8 alpha per second, so it fully clears in about 1.25 s. At a 1/60 s
        /// frame time that is about 0.0133 per frame, or roughly 75 frames.
        /// </summary>
        void fadeStart()
        {
            for (int i = 0; i < IconList.Count; i++)
            {
                if ((IconList[i].Name == "fadeDarkScreenStart") && (IconList[i].Icon_sprite.Alpha > 0f))
                {
                    IconList[i].Icon_sprite.Alpha -= (FlatRedBall.TimeManager.SecondDifference * 0.8f);
                    // When the cover reaches zero, the main buttons are enabled and the cover is
                    // destroyed. The Alpha > 0 test above keeps the step from running again if the
                    // icon is still found.
                    if (IconList[i].Icon_sprite.Alpha <= 0f)
                    {
                        startScreen = false;
                        disableButton = false;
                        IconList[i].Destroy();
                    }
                }
            }
        }

        /// <summary>
        /// Advances whichever leaving fade bar exists and leaves the screen once the shared counter
        /// reaches 2.
        /// </summary>
        void fadeQuit()
        {
            for (int i = 0; i < BarList.Count; i++)
            {
                if (BarList[i].Name == "fadeDarkScreenQuit") //Fade Down
                {
                    // Each matching bar adds its own increment, so with one bar present the
                    // counter reaches 2 after 2 / (1 / 1.2) = 2.4 s.
                    darkScreenFadeQuit += FlatRedBall.TimeManager.SecondDifference / 1.2f;

                    // Pushes the bar down at 1200 units per second. From Y 1000 it reaches the
                    // centre in about 0.83 s; a frame can carry it below 0, so it is then pinned
                    // at 0 with its velocity cleared.
                    if (BarList[i].Y > 0f)
                        BarList[i].YVelocity = -1200f;
                    else if (BarList[i].Y <= 0f)
                    {
                        BarList[i].Y = 0f;
                        BarList[i].YVelocity = 0f;
                    }
                }
                else if (BarList[i].Name == "fadeDarkScreenQuit2") //Fade in
                {
                    darkScreenFadeQuit += FlatRedBall.TimeManager.SecondDifference / 1.2f;
                    // The bar's alpha follows the counter, so the exit fade is fully opaque after
                    // about 1.2 s and stays covered until the counter reaches 2.
                    BarList[i].Bar_colorAlpha = darkScreenFadeQuit;
                }
            }
            // Order of the exit steps: settings are saved, the music is freed and the storage
            // leaves the managers, and only then is the destination chosen from the flag of the
            // path that started the fade.
            if (darkScreenFadeQuit >= 2f)
            {
                GlobalData.Data_storage.changeDataSaveValues();
                disposeMusic();
                GlobalData.Data_storage.RemoveFromManagers();
                if (startGame)
                    MoveToScreen("AADn.Screens.Play");
                else if (popupExit)
                {
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                    FlatRedBallServices.Game.Exit();
                }
            }
        }

        /// <summary>
        /// Leaving fade used by the exit popup: a bar that fades in on top at Z 9.1, above every
        /// popup element. It starts at the counter's current value, which is 0 unless another
        /// leaving fade already ran.
        /// </summary>
        void createDarkScreenFadeQuit2()
        {
            quitScreen = true;
            Bar bar = BarFactory.CreateNew();
            bar.CurrentState = Entities.Bar.VariableState.bg_fade2;
            bar.Z = 9.1f;
            bar.Bar_colorAlpha = darkScreenFadeQuit;
            bar.Name = "fadeDarkScreenQuit2";
        }

        /// <summary>
        /// Animates the logo and walks the baby duck. The logo is found by its name, "aad_logo".
        /// </summary>
        void logoEffect()
        {
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if (ButtonList[i].Name == "aad_logo")
                {
                    //Rotate effect
                    if (logoRotate)
                    {
                        // The logo swings at ±0.8 rad/s, switching direction each time rotateTime
                        // runs out; the timer is refilled with 0.4 s on each switch.
                        rotateTime -= FlatRedBall.TimeManager.SecondDifference;
                        ButtonList[i].RotationZVelocity = 0.8f;

                        if (rotateTime <= 0f)
                        {
                            rotateTime = 0.4f;
                            logoRotate = false;
                        }
                    }
                    else if (!logoRotate)
                    {
                        rotateTime -= FlatRedBall.TimeManager.SecondDifference;
                        ButtonList[i].RotationZVelocity = -0.8f;
                        if (rotateTime <= 0f)
                        {
                            rotateTime = 0.4f;
                            logoRotate = true;
                        }
                    }

                    //New sequence
                    if (ButtonList[i].Z == 3f)
                    {
                        logoTime -= FlatRedBall.TimeManager.SecondDifference;
                        if (logoTime <= 0f)
                        {
                            ButtonList[i].Z = 4f;
                            logoTime = 0f;
                        }
                    }
                    else if ((ButtonList[i].Z == 4f) && (ButtonList[i].Button_sprite.TextureScale < 1.4))
                    {
                        // The scale changes at 2.5 per second, so each 0.4 step between 1 and 1.4
                        // takes 0.16 s. One whole cycle is the 3 s wait plus four steps, about
                        // 3.64 s.
                        ButtonList[i].Button_sprite.TextureScale += FlatRedBall.TimeManager.SecondDifference * 2.5f;
                        if (ButtonList[i].Button_sprite.TextureScale >= 1.4)
                        {
                            ButtonList[i].Button_sprite.TextureScale = 1.4f;
                            // Overshoot is clamped to 1.4 before the phase advances, so the
                            // shrinking step starts from a known scale.
                            ButtonList[i].Z = 5f;
                        }
                    }
                    else if ((ButtonList[i].Z == 5f) && (ButtonList[i].Button_sprite.TextureScale > 1f))
                    {
                        ButtonList[i].Button_sprite.TextureScale -= FlatRedBall.TimeManager.SecondDifference * 2.5f;
                        if (ButtonList[i].Button_sprite.TextureScale <= 1f)
                        {
                            ButtonList[i].Button_sprite.TextureScale = 1f;
                            ButtonList[i].Z = 6f;
                        }
                    }
                    else if ((ButtonList[i].Z == 6f) && (ButtonList[i].Button_sprite.TextureScale < 1.4))
                    {
                        ButtonList[i].Button_sprite.TextureScale += FlatRedBall.TimeManager.SecondDifference * 2.5f;
                        if (ButtonList[i].Button_sprite.TextureScale >= 1.4)
                        {
                            ButtonList[i].Button_sprite.TextureScale = 1.4f;
                            ButtonList[i].Z = 7f;
                        }
                    }
                    else if ((ButtonList[i].Z == 7f) && (ButtonList[i].Button_sprite.TextureScale > 1f))
                    {
                        ButtonList[i].Button_sprite.TextureScale -= FlatRedBall.TimeManager.SecondDifference * 2.5f;
                        if (ButtonList[i].Button_sprite.TextureScale <= 1f)
                        {
                            ButtonList[i].Button_sprite.TextureScale = 1f;
                            // Back to the waiting phase with a new 3 s wait.
                            ButtonList[i].Z = 3f;
                            logoTime = 3f;
                        }
                    }
                }
            }
            // Baby duck patrol: past -60 it turns to face and move right, and past 60 it turns
            // left, always at 40 units per second. Starting from X 0 moving left, it reaches -60
            // after 1.5 s and then crosses to 60 in 3 s.
            for (int i = 0; i < BgList.Count; i++)
            {
                if (BgList[i].Name == "duck_baby")
                {
                    if (BgList[i].X < -60f)
                    {
                        BgList[i].CurrentState = Entities.Bg.VariableState.duck_baby_R;
                        BgList[i].XVelocity = 40f;
                    }
                    else if(BgList[i].X > 60f)
                    {
                        BgList[i].CurrentState = Entities.Bg.VariableState.duck_baby_L;
                        BgList[i].XVelocity = -40f;
                    }
                }
            }
        }

        /// <summary>
        /// Frame shared by the option and policy popups: a dim layer, a 450 by 680 panel, a title
        /// bar at Y 280 and an OK button at Y -295. These sit at Z 8 to 9, above the logo's highest
        /// phase Z of 7 and below the leaving fade bars at 9.1.
        /// </summary>
        void createBgPopupBg()
        {
            Bar bar1 = BarFactory.CreateNew();
            bar1.CurrentState = Entities.Bar.VariableState.bg_dim; //popup bg dim
            bar1.Z = 8f;
            bar1.Name = "popup_bg_dim";
            Bar bar2 = BarFactory.CreateNew();
            bar2.CurrentState = Entities.Bar.VariableState.bg_popup; //popup bg
            bar2.Bar_colorHeight = 680f;
            bar2.Bar_colorWidth = 450f;
            bar2.Z = 8.1f;
            bar2.Name = "popup_bg";
            Bar bar3 = BarFactory.CreateNew(); 
            bar3.CurrentState = Entities.Bar.VariableState.bg_title; //title bg
            bar3.Y = 280f;
            bar3.Z = 8.2f;
            bar3.Name = "popup_bg_title";

            Button button = ButtonFactory.CreateNew(); //button bt_ok
            button.CurrentState = Entities.Button.VariableState.bt_ok;
            button.Y = -295;
            button.Z = 9f;
            button.Name = "popup_bt_ok";
        }

        /// <summary>
        /// About popup frame. It uses the same names as createBgPopupBg so that destroyPopup
        /// removes either one, but the panel is shorter (550) and the title and OK positions are
        /// moved inward to match.
        /// </summary>
        void createBgPopupBgAbout()
        {
            Bar bar1 = BarFactory.CreateNew();
            bar1.CurrentState = Entities.Bar.VariableState.bg_dim; //popup bg dim
            bar1.Z = 8f;
            bar1.Name = "popup_bg_dim";
            Bar bar2 = BarFactory.CreateNew();
            bar2.CurrentState = Entities.Bar.VariableState.bg_popup; //popup bg
            bar2.Bar_colorHeight = 550f;
            bar2.Bar_colorWidth = 450f;
            bar2.Y = -3f;
            bar2.Z = 8.1f;
            bar2.Name = "popup_bg";
            Bar bar3 = BarFactory.CreateNew();
            bar3.CurrentState = Entities.Bar.VariableState.bg_title; //title bg
            bar3.Y = 230f;
            bar3.Z = 8.2f;
            bar3.Name = "popup_bg_title";

            Button button = ButtonFactory.CreateNew(); //button bt_ok
            button.CurrentState = Entities.Button.VariableState.bt_ok;
            button.Y = -215;
            button.Z = 9f;
            button.Name = "popup_bt_ok";
        }

        /// <summary>
        /// about selects the character: 1 to 4 show a duck picture and 5 and 6 show a Bg picture,
        /// each named "popup_about_pic" so destroyPopup can find it in either list. Any other value
        /// still builds the frame and opens the popup, with no title text and no picture.
        /// </summary>
        void createPopupAbout(int about)
        {
            createBgPopupBgAbout();

            Word word1 = WordFactory.CreateNew();
            word1.CurrentState = Entities.Word.VariableState.title;
            word1.Y = 230f;
            word1.Z = 9f;
            word1.Name = "popup_title";
            // This mapping must match the numbers activeObjects passes: 1 doxatoo, 2 triad, 3
            // ducket, 4 dowl, 5 daptain, 6 joka.
            if (about == 1) { word1.TextInstanceDisplayText = "Doxatoo"; }
            else if (about == 2) { word1.TextInstanceDisplayText = "Triad"; }
            else if (about == 3) { word1.TextInstanceDisplayText = "Ducket"; }
            else if (about == 4) { word1.TextInstanceDisplayText = "Dowl"; }
            else if (about == 5) { word1.TextInstanceDisplayText = "Daptain"; }
            else if (about == 6) { word1.TextInstanceDisplayText = "Joka"; }

            Word word2 = WordFactory.CreateNew();
            word2.CurrentState = Entities.Word.VariableState.describe;
            word2.Z = 9f;
            word2.Name = "popup_word";
            if (about == 1)
            {
                word2.Y = -40f;
                word2.TextInstanceDisplayText = "Speed : Slow\nSpecialty : Extra hit\n\nGive Doxatoo sometime to put\n" +
                    "a box on his head again!";
                Entities.Duck duck = DuckFactory.CreateNew();
                duck.CurrentState = Entities.Duck.VariableState.box_st_F;
                duck.X = 0f;
                duck.Y = 90f;
                duck.Z = 9f;
                duck.XVelocity = 0;
                duck.YVelocity = 0;
                duck.Name = "popup_about_pic";
            }
            else if (about == 2)
            {
                word2.Y = -40f;
                word2.TextInstanceDisplayText = "Speed : Fastest\nSpecialty : Fastest\n\nIf we want to get fun quickly,\n" +
                    "we can rely on Zenbedor!";
                Entities.Duck duck = DuckFactory.CreateNew();
                duck.CurrentState = Entities.Duck.VariableState.afro_st_F;
                duck.X = 0f;
                duck.Y = 90f;
                duck.Z = 9f;
                duck.XVelocity = 0;
                duck.YVelocity = 0;
                duck.Name = "popup_about_pic";
            }
            else if (about == 3)
            {
                word2.Y = -40f;
                word2.TextInstanceDisplayText = "Speed : Normal\nSpecialty : Extra points\n\nWe can boost up high score\n" +
                    "with Ducket's talent!";
                Entities.Duck duck = DuckFactory.CreateNew();
                duck.CurrentState = Entities.Duck.VariableState.bucket_st_F;
                duck.X = 0f;
                duck.Y = 90f;
                duck.Z = 9f;
                duck.XVelocity = 0;
                duck.YVelocity = 0;
                duck.Name = "popup_about_pic";
            }
            else if (about == 4)
            {
                word2.Y = -40f;
                word2.TextInstanceDisplayText = "Speed : Fast\nSpecialty : Quick recover\n\nDowl can get back on his feet\n" +
                    "fast when he misses!";
                Entities.Duck duck = DuckFactory.CreateNew();
                duck.CurrentState = Entities.Duck.VariableState.bowl_st_F;
                duck.X = 0f;
                duck.Y = 90f;
                duck.Z = 9f;
                duck.XVelocity = 0;
                duck.YVelocity = 0;
                duck.Name = "popup_about_pic";
            }
            else if (about == 5)
            {
                // Longer description for about 5.
                word2.Y = -40f;
                word2.TextInstanceDisplayText = "Daptain is our great leader.\nHe owns a Dannon\nthat can overrule dire situations!" +
                    "\n\nListen to his quack,\nwe'll know that the Dannon\nis ready to make a BOOM!";
                Bg bg = BgFactory.CreateNew();
                bg.CurrentState = Bg.VariableState.duck_baby_L;
                bg.X = 0f;
                bg.Y = 125f;
                bg.Z = 9f;
                bg.XVelocity = 0;
                bg.YVelocity = 0;
                bg.Name = "popup_about_pic";
            }
            else if (about == 6)
            {
                // The joka description sits lower, at -70 instead of -40.
                word2.Y = -70f;
                word2.TextInstanceDisplayText = "Joka is the protagonist from\nmany of ZenbeDor's games.\n\n" +
                    "But he has nothing to do\nwith this game.\n......";
                Bg bg = BgFactory.CreateNew();
                bg.CurrentState = Bg.VariableState.joka;
                bg.X = 0f;
                bg.Y = 110f;
                bg.Z = 9f;
                bg.Name = "popup_about_pic";
            }

            // Flags are set after the objects exist, so the next frame routes input to
            // controlPopupAbout and the main buttons stay off.
            popupAbout = true;
            disableButton = true;
        }

        /// <summary>
        /// Builds the option popup on the shared frame: a music row and an effect row, each with
        /// minus, number and plus. Each row is aligned to its icon's Y, which comes from the icon's
        /// state, and the numbers start at the current stored volumes.
        /// </summary>
        void createPopupOption()
        {
            createBgPopupBg();

            //popup title
            Word word1 = WordFactory.CreateNew(); //title option
            word1.CurrentState = Entities.Word.VariableState.title;
            word1.Y = 280;
            word1.Z = 9f;
            word1.TextInstanceDisplayText = "Options";
            word1.Name = "popup_title";

            Word word2 = WordFactory.CreateNew(); //describe below option
            word2.CurrentState = Entities.Word.VariableState.describe;
            word2.Y = 200;
            word2.Z = 9f;
            word2.TextInstanceDisplayText = "I can adjust sounds here.";
            word2.Name = "popup_word";

            //Sound setup (music)
            Icon icon1 = IconFactory.CreateNew(); //icon music
            icon1.CurrentState = Icon.VariableState.icon_music;
            icon1.Z = 9f;
            icon1.Name = "popup_icon_music";
            Button button1 = ButtonFactory.CreateNew(); //button minus music
            button1.CurrentState = Entities.Button.VariableState.bt_minus;
            button1.X = -70f;
            button1.Y = icon1.Y;
            button1.Z = 9f;
            button1.Name = "popup_bt_minus_music";
            Word word3 = WordFactory.CreateNew(); //music volume num
            word3.CurrentState = Entities.Word.VariableState.title;
            word3.X = 0;
            word3.Y = icon1.Y;
            word3.Z = 9f;
            word3.TextInstanceDisplayText = GlobalData.Data_storage.MusicVolume.ToString();
            word3.Name = "popup_music_num";
            Button button2 = ButtonFactory.CreateNew(); //button plus music
            button2.CurrentState = Entities.Button.VariableState.bt_plus;
            button2.X = 70;
            button2.Y = icon1.Y;
            button2.Z = 9f;
            button2.Name = "popup_bt_plus_music";

            //Effect setup
            Icon icon2 = IconFactory.CreateNew(); //icon effect
            icon2.CurrentState = Icon.VariableState.icon_effect;
            icon2.Z = 9f;
            icon2.Name = "popup_icon_effect";
            Button button3 = ButtonFactory.CreateNew(); //button minus effect
            button3.CurrentState = Entities.Button.VariableState.bt_minus;
            button3.X = -70f;
            button3.Y = icon2.Y;
            button3.Z = 9f;
            button3.Name = "popup_bt_minus_effect";
            Word word4 = WordFactory.CreateNew(); //effect volume num
            word4.CurrentState = Entities.Word.VariableState.title;
            word4.X = 0;
            word4.Y = icon2.Y;
            word4.Z = 9f;
            word4.TextInstanceDisplayText = GlobalData.Data_storage.EffectVolume.ToString();
            word4.Name = "popup_effect_num";
            Button button4 = ButtonFactory.CreateNew(); //button plus effect
            button4.CurrentState = Entities.Button.VariableState.bt_plus;
            button4.X = 70;
            button4.Z = 9f;
            button4.Y = icon2.Y;
            button4.Name = "popup_bt_plus_effect";

            popupOption = true;
            disableButton = true;
        }

        /// <summary>
        /// Policy popup: the shared frame plus a title and one long text block; only the OK button
        /// reacts.
        /// </summary>
        void createPopupPolicy()
        {
            createBgPopupBg();

            Word word1 = WordFactory.CreateNew(); //title policy
            word1.CurrentState = Entities.Word.VariableState.title;
            word1.Y = 280;
            word1.Z = 9f;
            word1.Name = "popup_title";
            word1.TextInstanceDisplayText = "Game Privacy Policy";

            Word word2 = WordFactory.CreateNew(); //describe below policy
            word2.CurrentState = Entities.Word.VariableState.describe;
            word2.Y = -5;
            word2.Z = 9f;
            word2.Name = "popup_word";
            word2.TextInstanceDisplayText = "To all dear users.\nThis game will never collect" +
                "\nyour data or information.\n\nThe game contains in-app ads\nthat will be shown" +
                "\nat the top of the screen\n(brown area) only.\n\nAny private data or" +
                "\ninformation that the services\nsuch as Google Play may\ncollect from you" +
                "\nto meet their policy will\nnever be sent to us either.";

            popupPolicy = true;
            disableButton = true;
        }

        /// <summary>
        /// Exit confirmation. It uses its own popup_sub_ names so that destroyPopupExit removes
        /// only these objects. Its dim layer is at Z 8.1 and its panel is 350 by 200 with OK and No
        /// buttons 70 units either side of centre.
        /// </summary>
        void createPopupExit()
        {
            Bar bar1 = BarFactory.CreateNew();
            bar1.CurrentState = Entities.Bar.VariableState.bg_dim; //popup bg dim
            bar1.Z = 8.1f;
            bar1.Name = "popup_sub_dim";
            Bar bar2 = BarFactory.CreateNew();
            bar2.CurrentState = Entities.Bar.VariableState.bg_popup; //popup bg
            bar2.Y = 0f;
            bar2.Z = 8.2f;
            bar2.Bar_colorHeight = 200f;
            bar2.Bar_colorWidth = 350f;
            bar2.Name = "popup_sub_bg";

            Word word1 = WordFactory.CreateNew(); //exit question
            word1.CurrentState = Entities.Word.VariableState.describe;
            word1.Y = bar2.Y+40;
            word1.Z = bar2.Z+0.1f;
            word1.TextInstanceDisplayText = "You leave us?\nWye!";
            word1.Name = "popup_sub_word";

            Button button = ButtonFactory.CreateNew(); //button bt_ok
            button.CurrentState = Entities.Button.VariableState.bt_ok;
            button.X = -70;
            button.Y = bar2.Y-40;
            button.Z = 9f;
            button.Name = "popup_sub_ok_exit";
            Button button2 = ButtonFactory.CreateNew(); //button bt_no
            button2.CurrentState = Entities.Button.VariableState.bt_no;
            button2.X = 70;
            button2.Y = bar2.Y - 40;
            button2.Z = 9f;
            button2.Name = "popup_sub_no_exit";

            popupExit = true;
            disableButton = true;
        }

        /// <summary>
        /// For each button under a click, applies the first matching action. The volume guards keep
        /// both volumes in 0..10: at 10 a plus press matches no branch and plays no sound, and at 0
        /// a minus press does the same.
        /// </summary>
        void controlPopupOption()
        {
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if ((GuiManager.Cursor.IsOn3D(ButtonList[i].Button_collision)) && (GuiManager.Cursor.PrimaryClick))
                {
                    if ((ButtonList[i].Name == "popup_bt_minus_music") && (GlobalData.Data_storage.MusicVolume > 0))
                    {
                        GlobalData.Data_storage.noButtonSd();
                        // Each volume change is followed by updatePopupStatus, which refreshes the
                        // on-screen numbers and, for music, the playing song's volume.
                        GlobalData.Data_storage.MusicVolume--;
                        updatePopupStatus();
                    }
                    else if ((ButtonList[i].Name == "popup_bt_plus_music") && (GlobalData.Data_storage.MusicVolume < 10))
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        GlobalData.Data_storage.MusicVolume++;
                        updatePopupStatus();
                    }
                    else if ((ButtonList[i].Name == "popup_bt_minus_effect") && (GlobalData.Data_storage.EffectVolume > 0))
                    {
                        // For the effect row the value changes before the feedback sound, unlike
                        // the music row.
                        GlobalData.Data_storage.EffectVolume--;
                        updatePopupStatus();
                        GlobalData.Data_storage.noButtonSd();
                    }
                    else if ((ButtonList[i].Name == "popup_bt_plus_effect") && (GlobalData.Data_storage.EffectVolume < 10))
                    {
                        GlobalData.Data_storage.EffectVolume++;
                        updatePopupStatus();
                        GlobalData.Data_storage.clickButtonSd();
                    }
                    else if (ButtonList[i].Name == "popup_bt_ok")
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        // Closing removes the popup objects and re-enables the main buttons; there
                        // is no quitScreen check in this popup.
                        destroyPopup();
                    }
                }
            }
        }

        /// <summary>
        /// Only the OK button reacts, and only before a leaving fade has begun.
        /// </summary>
        void controlPopupPolicy()
        {
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if ((GuiManager.Cursor.IsOn3D(ButtonList[i].Button_collision)) && (GuiManager.Cursor.PrimaryClick) && (!quitScreen)
                    && (ButtonList[i].Name == "popup_bt_ok"))
                {
                    GlobalData.Data_storage.clickButtonSd();
                    destroyPopup();
                }
            }
        }

        /// <summary>
        /// OK starts the fading exit. It sets quitScreen, so later clicks here are ignored, and
        /// popupExit stays true so that fadeQuit ends the process when the fade completes. No
        /// simply removes the popup.
        /// </summary>
        void controlPopupExit()
        {
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if ((GuiManager.Cursor.IsOn3D(ButtonList[i].Button_collision)) && (GuiManager.Cursor.PrimaryClick) 
                    && (!quitScreen))
                {
                    if (ButtonList[i].Name == "popup_sub_ok_exit")
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        createDarkScreenFadeQuit2();
                    }
                    else if (ButtonList[i].Name == "popup_sub_no_exit")
                    {
                        GlobalData.Data_storage.noButtonSd();
                        destroyPopupExit();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the exit popup's five objects by name, then clears popupExit and re-enables the
        /// main buttons.
        /// </summary>
        void destroyPopupExit()
        {
            for (int i = 0; i < BarList.Count; i++)
            {
                if (BarList[i].Name == "popup_sub_dim")
                {
                    BarList[i].Destroy();
                }
            }
            for (int i = 0; i < BarList.Count; i++)
            {
                if (BarList[i].Name == "popup_sub_bg")
                {
                    BarList[i].Destroy();
                }
            }
            for (int i = 0; i < WordList.Count; i++)
            {
                if (WordList[i].Name == "popup_sub_word")
                {
                    WordList[i].Destroy();
                }
            }
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if (ButtonList[i].Name == "popup_sub_ok_exit")
                {
                    ButtonList[i].Destroy();
                }
            }
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if (ButtonList[i].Name == "popup_sub_no_exit")
                {
                    ButtonList[i].Destroy();
                }
            }

            popupExit = false;
            disableButton = false;
        }

        /// <summary>
        /// Same OK handling as the policy popup; destroyPopup also removes the about picture
        /// because popupAbout is still set.
        /// </summary>
        void controlPopupAbout()
        {
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if ((GuiManager.Cursor.IsOn3D(ButtonList[i].Button_collision)) && (GuiManager.Cursor.PrimaryClick) && (!quitScreen)
                    && (ButtonList[i].Name == "popup_bt_ok"))
                {
                    GlobalData.Data_storage.clickButtonSd();
                    destroyPopup();
                }
            }
        }

        /// <summary>
        /// Removes the frame objects shared by every popup built on createBgPopupBg or
        /// createBgPopupBgAbout, then the extras of whichever popup is open. The flags that pick
        /// the extras are read here, so they are cleared only at the end.
        /// </summary>
        void destroyPopup()
        {
            for (int i = 0; i < BarList.Count; i++)
            {
                if (BarList[i].Name == "popup_bg_dim")
                {
                    BarList[i].Destroy();
                }
            }
            for (int i = 0; i < BarList.Count; i++)
            {
                if (BarList[i].Name == "popup_bg")
                {
                    BarList[i].Destroy();
                }
            }
            for (int i = 0; i < BarList.Count; i++)
            {
                if (BarList[i].Name == "popup_bg_title")
                {
                    BarList[i].Destroy();
                }
            }
            for (int i = 0; i < WordList.Count; i++)
            {
                if (WordList[i].Name == "popup_title")
                {
                    WordList[i].Destroy();
                }
            }
            for (int i = 0; i < WordList.Count; i++)
            {
                if (WordList[i].Name == "popup_word")
                {
                    WordList[i].Destroy();
                }
            }
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if (ButtonList[i].Name == "popup_bt_ok")
                {
                    ButtonList[i].Destroy();
                }
            }
            // The option popup's eight extra objects: the icon, minus, number and plus for each of
            // the two rows.
            if (popupOption) //extra object in popup option
            {
                for (int i = 0; i < IconList.Count; i++)
                {
                    if (IconList[i].Name == "popup_icon_music")
                    {
                        IconList[i].Destroy();
                    }
                }
                for (int i = 0; i < ButtonList.Count; i++)
                {
                    if (ButtonList[i].Name == "popup_bt_minus_music")
                    {
                        ButtonList[i].Destroy();
                    }
                }
                for (int i = 0; i < WordList.Count; i++)
                {
                    if (WordList[i].Name == "popup_music_num")
                    {
                        WordList[i].Destroy();
                    }
                }
                for (int i = 0; i < ButtonList.Count; i++)
                {
                    if (ButtonList[i].Name == "popup_bt_plus_music")
                    {
                        ButtonList[i].Destroy();
                    }
                }
                for (int i = 0; i < IconList.Count; i++)
                {
                    if (IconList[i].Name == "popup_icon_effect")
                    {
                        IconList[i].Destroy();
                    }
                }
                for (int i = 0; i < ButtonList.Count; i++)
                {
                    if (ButtonList[i].Name == "popup_bt_minus_effect")
                    {
                        ButtonList[i].Destroy();
                    }
                }
                for (int i = 0; i < WordList.Count; i++)
                {
                    if (WordList[i].Name == "popup_effect_num")
                    {
                        WordList[i].Destroy();
                    }
                }
                for (int i = 0; i < ButtonList.Count; i++)
                {
                    if (ButtonList[i].Name == "popup_bt_plus_effect")
                    {
                        ButtonList[i].Destroy();
                    }
                }
            }
            // The about picture may be a Duck or a Bg, so both lists are searched for the same
            // name.
            if (popupAbout) //extra object in popup about
            {
                for (int i = 0; i < DuckList.Count; i++)
                {
                    if (DuckList[i].Name == "popup_about_pic")
                    {
                        DuckList[i].Destroy();
                    }
                }
                for (int i = 0; i < BgList.Count; i++)
                {
                    if (BgList[i].Name == "popup_about_pic")
                    {
                        BgList[i].Destroy();
                    }
                }
            }

            // Clears every popup flag except popupExit, which is handled by destroyPopupExit, and
            // hands input back to the main menu.
            popupOption = false;
            popupPolicy = false;
            popupAbout = false;
            disableButton = false;
        }

        /// <summary>
        /// Rewrites both volume numbers from storage whenever either changes, and only while the
        /// option popup is open. Only the music branch pushes the new level to the playing song.
        /// </summary>
        void updatePopupStatus()
        {
            if (popupOption) //extra object in popup option
            {
                for (int i = 0; i < WordList.Count; i++)
                {
                    if (WordList[i].Name == "popup_music_num")
                    {
                        WordList[i].TextInstanceDisplayText = GlobalData.Data_storage.MusicVolume.ToString();
                        soundVolUpdate();
                    }
                    if (WordList[i].Name == "popup_effect_num")
                    {
                        WordList[i].TextInstanceDisplayText = GlobalData.Data_storage.EffectVolume.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Applies the current MusicVolume to the playing song on the same 0..1 scale as at start.
        /// </summary>
        void soundVolUpdate() //Exclusive for music and popup_music only.
        {
            menu_song.SetVolume(GlobalData.Data_storage.MusicVolume * 0.1F, GlobalData.Data_storage.MusicVolume * 0.1F);
        }

        /// <summary>
        /// Main menu input: for each clicked button, the first matching name acts. Every branch
        /// except start plays the click sound and opens a popup, which sets disableButton so this
        /// method stops running until the popup closes.
        /// </summary>
        void activeObjects()
        {
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if ((GuiManager.Cursor.IsOn3D(ButtonList[i].Button_collision)) && (GuiManager.Cursor.PrimaryClick) && (!quitScreen))
                {
                    // Starting the game turns off the main buttons, starts the sliding leaving
                    // fade and stops the music at once. The music is disposed later, in fadeQuit,
                    // when the fade completes.
                    if (ButtonList[i].Name == "bt_start")
                    {
                        startSd();
                        startGame = true;
                        disableButton = true;
                        createDarkScreenFadeQuit();
                        menu_song.Stop();
                        //disposedMusic in quit function
                    }
                    else if (ButtonList[i].Name == "bt_option")
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        createPopupOption();
                    }
                    else if (ButtonList[i].Name == "bt_policy")
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        createPopupPolicy();
                    }
                    else if (ButtonList[i].Name == "bt_exit")
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        createPopupExit();
                    }
                    else if (ButtonList[i].Name == "bt_doxatoo")
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        createPopupAbout(1);
                    }
                    else if (ButtonList[i].Name == "bt_triad")
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        createPopupAbout(2);
                    }
                    else if (ButtonList[i].Name == "bt_ducket")
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        createPopupAbout(3);
                    }
                    else if (ButtonList[i].Name == "bt_dowl")
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        createPopupAbout(4);
                    }
                    else if (ButtonList[i].Name == "bt_daptain")
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        createPopupAbout(5);
                    }
                    else if (ButtonList[i].Name == "bt_joka")
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        createPopupAbout(6);
                    }
                }
            }
        }
        void CustomDestroy()
		{

		}

        static void CustomLoadStaticContent(string contentManagerName)
        {

        }
    }
}
