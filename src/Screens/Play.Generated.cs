/*
 * Runs the game's Play screen by keeping typed lists of its entities, which are bars, backgrounds,
 * buttons, ducks, effects, icons, items and words, and driving them through the screen's life.
 * Initialize loads static content, empties the lists and then, when asked, calls AddToManagers.
 * AddToManagers hands each list to its factory, resets the camera and finally runs
 * CustomInitialize. Each frame, Activity updates every entity unless the screen is paused, then
 * runs the base and custom logic. Destroy tears down the factories, the entities and the collision
 * relationships, and pausing also pauses or resumes the shared tweener manager.
 */
using System;
using FlatRedBall;
using FlatRedBall.Math;
using FlatRedBall.Math.Geometry;
using AADn.Entities;
using AADn.Factories;

namespace AADn.Screens
{
    public partial class Play
    {
        /// <summary>
        /// Protected entity lists that AddToManagers registers with their factories through
        /// AddList; the other three lists are assigned in the constructor below instead of here.
        /// </summary>
        protected PositionedObjectList<Bg> BgList = new PositionedObjectList<Bg>();
        protected PositionedObjectList<Duck> DuckList = new PositionedObjectList<Duck>();
        protected PositionedObjectList<Entities.Effect> EffectList = new PositionedObjectList<Entities.Effect>();
        protected PositionedObjectList<Item> ItemList = new PositionedObjectList<Item>();
        protected PositionedObjectList<Word> WordList = new PositionedObjectList<Word>();

        /// <summary>
        /// Passes "Play" as the content manager name, which satisfies LoadStaticContent's rule that
        /// the name be neither null nor empty.
        /// </summary>
        public Play() : this("Play")
        {
        }

        public Play(string contentManagerName) : base(contentManagerName)
        {
            // BarList, ButtonList and IconList are declared in Play.MediaAndGiveUp.cs.
            BarList = new PositionedObjectList<Bar>();
            ButtonList = new PositionedObjectList<Button>();
            IconList = new PositionedObjectList<Icon>();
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
        /// LoadStaticContent runs first, so a null or empty ContentManagerName throws an
        /// ArgumentException before any list is touched. Clearing the lists lets a re-initialized
        /// screen start with no entities left over, and base.Initialize runs before AddToManagers.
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

            PostInitialize();
            base.Initialize(addToManagers);
            if (addToManagers)
            {
                AddToManagers();
            }
        }

        public override void AddToManagers()
        {
            // Every factory is initialized with this screen's content manager name before any list
            // is handed to it.
            BarFactory.Initialize(ContentManagerName);
            BgFactory.Initialize(ContentManagerName);
            ButtonFactory.Initialize(ContentManagerName);
            DuckFactory.Initialize(ContentManagerName);
            EffectFactory.Initialize(ContentManagerName);
            IconFactory.Initialize(ContentManagerName);
            ItemFactory.Initialize(ContentManagerName);
            WordFactory.Initialize(ContentManagerName);

            BarFactory.AddList(BarList);
            BgFactory.AddList(BgList);
            ButtonFactory.AddList(ButtonList);
            DuckFactory.AddList(DuckList);
            EffectFactory.AddList(EffectList);
            IconFactory.AddList(IconList);
            ItemFactory.AddList(ItemList);
            WordFactory.AddList(WordList);

            // The factories are initialized and given their lists before CustomInitialize runs,
            // because that method creates the round's entities through them.
            base.AddToManagers();
            // Resets the camera and then calls AssignCustomVariables, which is empty here, so the
            // camera is set before the custom setup runs.
            AddToManagersBottomUp();
            // The null-conditional call means nothing happens when no handler is attached.
            BeforeCustomInitialize?.Invoke();
            CustomInitialize();
        }

        public override void Activity(bool firstTimeCalled)
        {
            // While paused, only the per-entity updates are skipped; base.Activity and
            // CustomActivity below still run.
            if (!IsPaused)
            {
                // The loops run in reverse and check the bound again, because an entity's
                // Activity may destroy itself or others.
                for (int i = BarList.Count - 1; i > -1; i--)
                {
                    // Example: DuckList holds 3 ducks and the one at index 2 destroys itself and
                    // the one at index 0, leaving 1. Then i = 1 fails this check and is skipped,
                    // and i = 0 updates the remaining duck.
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

            // Runs whether or not the screen is paused.
            base.Activity(firstTimeCalled);
            // The custom logic is skipped once the screen is leaving.
            if (!IsActivityFinished)
            {
                CustomActivity(firstTimeCalled);
            }
        }

        public override void Destroy()
        {
            // The base screen is destroyed first, then each factory, and the entities only after
            // that.
            base.Destroy();
            BarFactory.Destroy();
            BgFactory.Destroy();
            ButtonFactory.Destroy();
            DuckFactory.Destroy();
            EffectFactory.Destroy();
            IconFactory.Destroy();
            ItemFactory.Destroy();
            WordFactory.Destroy();

            // While the lists are one-way, destroying an entity does not take it out of them, so
            // the reverse loops visit each entity once.
            BarList.MakeOneWay();
            BgList.MakeOneWay();
            ButtonList.MakeOneWay();
            DuckList.MakeOneWay();
            EffectList.MakeOneWay();
            IconList.MakeOneWay();
            ItemList.MakeOneWay();
            WordList.MakeOneWay();
            // Runs backwards over lists made one-way above, so each entity's Destroy is called
            // exactly once.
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
            // Restores two-way membership so the lists can be filled and used again.
            BarList.MakeTwoWay();
            BgList.MakeTwoWay();
            ButtonList.MakeTwoWay();
            DuckList.MakeTwoWay();
            EffectList.MakeTwoWay();
            IconList.MakeTwoWay();
            ItemList.MakeTwoWay();
            WordList.MakeTwoWay();

            // Clears the whole relationship collection of the shared CollisionManager singleton,
            // so it also drops relationships this screen did not create.
            FlatRedBall.Math.Collision.CollisionManager.Self.Relationships.Clear();
            // CustomDestroy runs last, once the entities and collision relationships are gone; it
            // is empty here.
            CustomDestroy();
        }

        /// <summary>
        /// Saves the ShapeManager flag, sets it and puts the saved value straight back, so the flag
        /// ends as it was found.
        /// </summary>
        public virtual void PostInitialize()
        {
            bool oldShapeManagerSuppressAdd = ShapeManager.SuppressAddingOnVisibilityTrue;
            ShapeManager.SuppressAddingOnVisibilityTrue = true;
            ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }

        public virtual void AddToManagersBottomUp()
        {
            // Resets the shared SpriteManager camera through CameraSetup before the custom
            // variables are assigned.
            CameraSetup.ResetCamera(SpriteManager.Camera);
            AssignCustomVariables(false);
        }

        /// <summary>
        /// Destroys every entity without making the lists one-way first. If a Destroy takes the
        /// entity out of its list, going from the end keeps the lower indexes pointing at entities
        /// not yet visited. Example: with 3 entries, destroying index 2 leaves 2, and i = 1 is
        /// still valid.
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

        /// <summary>
        /// Empty here, and the flag is not read.
        /// </summary>
        public virtual void AssignCustomVariables(bool callOnContainedElements)
        {
        }

        /// <summary>
        /// Walks each list forward and switches every entity to manual updating; the loops do not
        /// guard against entities leaving their list.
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
        /// Static, so it can load content before any screen instance exists; Initialize calls it
        /// with this screen's ContentManagerName.
        /// </summary>
        public static void LoadStaticContent(string contentManagerName)
        {
            bool oldShapeManagerSuppressAdd = ShapeManager.SuppressAddingOnVisibilityTrue;
            // Set before CustomLoadStaticContent runs, so shapes made visible while content loads
            // are not added to the ShapeManager. The saved value is put back only after the load
            // returns.
            ShapeManager.SuppressAddingOnVisibilityTrue = true;
            // The check happens after the flag is set. If it throws, the line that restores the
            // flag is never reached.
            if (string.IsNullOrEmpty(contentManagerName))
            {
                throw new ArgumentException("contentManagerName cannot be empty or null");
            }
            CustomLoadStaticContent(contentManagerName);
            ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }

        public override void PauseThisScreen()
        {
            // Pauses the tweener singleton before the base screen pauses, so tweens stop along
            // with the screen.
            StateInterpolationPlugin.TweenerManager.Self.Pause();
            base.PauseThisScreen();
        }

        public override void UnpauseThisScreen()
        {
            // Resumes the tweens before the base screen unpauses, in the same order as
            // PauseThisScreen.
            StateInterpolationPlugin.TweenerManager.Self.Unpause();
            base.UnpauseThisScreen();
        }

        /// <summary>
        /// Empty hook called at the very end of Destroy.
        /// </summary>
        void CustomDestroy()
        {
        }

        /// <summary>
        /// Empty hook called from LoadStaticContent while the ShapeManager flag is set.
        /// </summary>
        static void CustomLoadStaticContent(string contentManagerName)
        {
        }
    }
}
