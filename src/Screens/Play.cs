/*
 * Runs the play screen. CustomInitialize puts the screen's fields back to their starting values,
 * builds the border, score labels, background, four ducks, spawn line and a dark overlay, and
 * clamps the music volume; CustomActivity then runs once per frame. While disableButton is true, a
 * frame only advances the start fade, the lose sequence, the give-up popup and the quit fade. When
 * fadeStart runs the overlay's counter down to zero, it clears disableButton and starts the first
 * song, and frames switch to the gameplay steps. Objects are found again each frame by their Name
 * strings, so the names given at creation tie the methods together.
 */
using System;
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.AI.Pathfinding;
using FlatRedBall.Graphics;
using AADn.Entities;
using AADn.Factories;
using FlatRedBall.Screens;
using Android.Media;

namespace AADn.Screens
{
    public partial class Play : Screen
    {
        /// <summary>
        /// While true, CustomActivity runs only the fades, the lose countdown and the popups;
        /// fadeStart sets it false once the start overlay has faded, which lets the gameplay steps
        /// run.
        /// </summary>
        bool disableButton = true;
        /// <summary>
        /// Keeps fadeStart running each frame; cleared together with disableButton when the start
        /// overlay's counter reaches zero.
        /// </summary>
        bool startScreen = true;
        /// <summary>
        /// Set by createDarkScreenFadeQuit; fadeQuit is called only while this and disableButton
        /// are both true.
        /// </summary>
        bool quitScreen = false;
        /// <summary>
        /// Counter used as the start overlay's alpha and lowered by SecondDifference / 1.2 per
        /// frame. From 13 it reaches 1 after 12 × 1.2 = 14.4 s, when the overlay starts sliding up,
        /// and 0 after 15.6 s, when play begins.
        /// </summary>
        float darkScreenFadeStart = 13;
        /// <summary>
        /// Starting alpha given to the quit overlay in createDarkScreenFadeQuit.
        /// </summary>
        float darkScreenFadeQuit;

        private int songCount = 3;
        private float timeSong1 = 100.88f;
        private float timeSong2 = 79.3f;
        /// <summary>
        /// Set true by fadeStart when play_song1 is started.
        /// </summary>
        private bool activeSong1 = false;
        private bool activeSong2 = false;

        /// <summary>
        /// Shown in the Cscore label when InitialPlay builds it.
        /// </summary>
        int currentScore = 0;

        int selectCircleNum = 0;
        /// <summary>
        /// Seconds left after loseReady turns true before the lose popup is created. Each frame
        /// subtracts SecondDifference, so starting from 5 the popup appears about 5 s later.
        /// </summary>
        float countLose = 5;
        /// <summary>
        /// While true, each frame cycles the spawn line, may spawn objects and moves the baby duck,
        /// in either branch of CustomActivity.
        /// </summary>
        bool startWordActive = true;
        bool arsenalReady = true;
        /// <summary>
        /// Once true, each frame holds every item still, fades out ray_effect effects and runs the
        /// countLose countdown.
        /// </summary>
        bool loseReady = false;
        /// <summary>
        /// Switches the lose branch from counting down to calling controlPopupLose. It is set on
        /// the same frame createPopupLose is called, so the popup is created once.
        /// </summary>
        bool showPopupLose = false;
        bool popupGiveUp = false;
        bool smokeActive = false;



        
        float duckMoveSpeed = 100;
        /// <summary>
        /// The Store fields hold each duck's X and Y as placed in InitialPlay.
        /// </summary>
        float afroStoreX;
        float afroStoreY;
        float bucketStoreX;
        float bucketStoreY;
        float bowlStoreX;
        float bowlStoreY;
        float boxStoreX;
        float boxStoreY;
        float afroTalkTime = 0.5f;
        float bucketTalkTime = 0.5f;
        float bowlTalkTime = 0.5f;
        float boxTalkTime = 0.5f;
        float afroRetime = 0.2f;
        float bucketRetime = 0.2f;
        float bowlRetime = 0.2f;
        float boxRetime = 0.2f;

        int doxatooExtraSpeed = 20;
        int triadExtraSpeed = 60;
        int dowlExtraSpeed = 20;

        int doxatooHP = 2;
        float doxatooHPRetime = 0;


        bool afroLive = true;
        bool bucketLive = true;
        bool bowlLive = true;
        bool boxLive = true;

        bool afroCanTalk = true;
        bool bucketCanTalk = true;
        bool bowlCanTalk = true;
        bool boxCanTalk = true;

        bool arsenalUpDownEffect = true;

        float itemSpeed = -20;
        // Where each row appears: the spawn line's first Y, to which its cycle brings it back.
        float itemSpawnPosition = 700;
        int oddItemSlot;
        /// <summary>
        /// Gates createObjects. It is cleared when the spawn line leaves its top height after
        /// touching an item_bad, and set again when the line returns there.
        /// </summary>
        bool allowSpawn = true;

        /// <summary>
        /// Setup order matters. Fields are reset before anything is built, because
        /// createDarkScreenFadeStart reads darkScreenFadeStart and InitialPlay reads currentScore.
        /// </summary>
        private void CustomInitialize()
        {
            FlatRedBallServices.IsWindowsCursorVisible = true;
            GlobalData.Initialize();

            // Each of these entities is created, given one state and destroyed straight away, so
            // none of them is kept for play.
            Item test01 = ItemFactory.CreateNew();
            test01.CurrentState = Item.VariableState.item114;
            test01.Destroy();
            Item test02 = ItemFactory.CreateNew();
            test02.CurrentState = Item.VariableState.item20014;
            test02.Destroy();
            Item test03 = ItemFactory.CreateNew();
            test03.CurrentState = Item.VariableState.item27314;
            test03.Destroy();
            Item test04 = ItemFactory.CreateNew();
            test04.CurrentState = Item.VariableState.item30014;
            test04.Destroy();
            Effect test05 = EffectFactory.CreateNew();
            test05.CurrentState = Effect.VariableState.mark;
            test05.Destroy();

            // Puts the fields back to the same values as their declarations, so state starts over
            // each time CustomInitialize runs on this instance rather than keeping values from an
            // earlier run.
            popupGiveUp = false;
            songCount = 3;
            timeSong1 = 100.88f;
            timeSong2 = 79.3f;
            activeSong1 = false;
            activeSong2 = false;
            duckMoveSpeed = 100;
            doxatooHP = 2;
            doxatooHPRetime = 0;
            doxatooExtraSpeed = 20;
            triadExtraSpeed = 60;
            dowlExtraSpeed = 20;
            afroLive = true;
            bucketLive = true;
            bowlLive = true;
            boxLive = true;
            afroCanTalk = true;
            bucketCanTalk = true;
            bowlCanTalk = true;
            boxCanTalk = true;
            afroTalkTime = 0.5f;
            bucketTalkTime = 0.5f;
            bowlTalkTime = 0.5f;
            boxTalkTime = 0.5f;
            afroRetime = 0.2f;
            bucketRetime = 0.2f;
            bowlRetime = 0.2f;
            boxRetime = 0.2f;
            arsenalUpDownEffect = true;
            itemSpeed = -20;
            currentScore = 0;
            selectCircleNum = 0;
            countLose = 5;
            startWordActive = true;
            allowSpawn = true;
            arsenalReady = true;
            loseReady = false;
            showPopupLose = false;
            smokeActive = false;
            startScreen = true;
            quitScreen = false;
            disableButton = true;
            darkScreenFadeStart = 13;


            // The start overlay takes its alpha from darkScreenFadeStart, so it must follow that
            // field's reset just above.
            createDarkScreenFadeStart();

            createStartWord();


            // InitialPlay reads currentScore for the Cscore text and itemSpawnPosition for the
            // spawn line, and records the ducks' positions in the Store fields.
            blackBorder();
            InitialPlay();

            // Keeps MusicVolume within 0..10, because fadeStart multiplies it by 0.1 for the
            // player's volume. A stored 7 plays at 0.7; a stored 14 is cut to 10 and plays at 1.0.
            if (GlobalData.Data_storage.MusicVolume < 0)
            {
                GlobalData.Data_storage.MusicVolume = 0;
            }
            if (GlobalData.Data_storage.MusicVolume > 10)
            {
                GlobalData.Data_storage.MusicVolume = 10;
            }
            

        }

        private void CustomActivity(bool firstTimeCalled)
        {
            // Sorts sprites that share a Z by their Y.
            SpriteManager.SortYSpritesSecondary();
            controlMusicPlay();


            if (startWordActive)
            {
                controlStartWord();

                //set spawn item position
                for (int i = 0; i < ButtonList.Count; i++)
                {
                    for (int j = 0; j < ItemList.Count; j++)
                    {
                        if (ButtonList[i].Name == "spawn_line_top" && ItemList[j].Name == "item_bad"
                             && ButtonList[i].Button_collision.CollideAgainst(ItemList[j].Item_collision2))
                        {
                            // Spawning stops from the moment the top line is hit until the line
                            // has come back round to the top.
                            allowSpawn = false;
                            ButtonList[i].Y = 615;
                            ButtonList[i].Name = "spawn_line_center";
                            break;
                        }

                        else if (ButtonList[i].Name == "spawn_line_center" && ItemList[j].Name == "item_bad"
                             && ButtonList[i].Button_collision.CollideAgainst(ItemList[j].Item_collision2))
                        {
                            ButtonList[i].Y = 530;
                            ButtonList[i].Name = "spawn_line_low";
                            break;
                        }

                        else if (ButtonList[i].Name == "spawn_line_low" && ItemList[j].Name == "item_bad"
                            && ButtonList[i].Button_collision.CollideAgainst(ItemList[j].Item_collision2))
                        {
                            // Back to the first height. Setting allowSpawn here lets createObjects
                            // run again on this same frame.
                            ButtonList[i].Y = itemSpawnPosition;
                            ButtonList[i].Name = "spawn_line_top";
                            allowSpawn = true;
                            break;
                        }
                    }
                }
                if (allowSpawn)
                {
                    createObjects();
                }


                //control duck baby move
                for (int i = 0; i < BgList.Count; i++)
                {
                    if (BgList[i].Name == "duck_baby")
                    {
                        if (BgList[i].X < -70)
                        {
                            BgList[i].CurrentState = Bg.VariableState.duck_baby_R;
                            BgList[i].XVelocity = 40;
                        }
                        else if (BgList[i].X > 70)
                        {
                            BgList[i].CurrentState = Bg.VariableState.duck_baby_L;
                            BgList[i].XVelocity = -40;
                        }
                    }
                }
            }

                

            // On non-interactive frames, explode effects, the lose sequence, popups and the start
            // or quit fade are advanced, and the gameplay steps are skipped.
            if (disableButton)
            {
                controlExplodeEffect();

                if (loseReady)
                {
                    // Each ray_effect loses 1 alpha per second while its texture scale grows by 20
                    // per second. It is destroyed once its alpha is no longer positive, so one at
                    // alpha 0.5 vanishes after 0.5 s, having grown its scale by 10.
                    for (int i = 0; i < EffectList.Count; i++)
                    {
                        if(EffectList[i].Name == "ray_effect")
                        {
                            if(EffectList[i].Effect_spriteAlpha > 0)
                            {
                                EffectList[i].Effect_spriteAlpha -= TimeManager.SecondDifference;
                                EffectList[i].Effect_sprite.TextureScale += TimeManager.SecondDifference * 20;
                            }
                            if(EffectList[i].Effect_spriteAlpha <= 0)
                            {
                                EffectList[i].Destroy();
                            }
                        }
                    }

                    // Zeroing YVelocity on every frame holds the items still for as long as the
                    // lose sequence runs.
                    for (int i = 0; i < ItemList.Count; i++)
                    {
                        ItemList[i].YVelocity = 0;
                    }
                    if (!showPopupLose)
                    {
                        // Counts down in game seconds; the popup is created on the first frame
                        // countLose reaches zero or below.
                        countLose -= TimeManager.SecondDifference;
                        if (countLose <= 0)
                        {
                            //createPopupLose
                            showPopupLose = true;
                            createPopupLose();
                        }
                    }
                    else if (showPopupLose)
                    {
                        controlPopupLose();
                    }
                }

                if (popupGiveUp)
                {
                    controlPopupGiveUp();
                }




                // fadeQuit is reached only from this branch, so a quit fade advances only while
                // disableButton is true.
                if (startScreen)
                {
                    fadeStart();
                }
                if (quitScreen)
                {
                    fadeQuit();
                }

            }


            else if (!disableButton)
            {
                

                // Interactive frames run the gameplay steps in this fixed order, with spawning
                // last and gated by allowSpawn.
                controlEffect();

                //select arsenal
                arsenalShoot();
                //action
                duckMove();
                checkObjCollision();
                ducksRespawn();
                //recycle
                destroyJunk();
                //spawn
                if (allowSpawn)
                {
                    createObjects();
                }
            }

            // These two run on every frame, in both branches.
            duckTalkControl();
            arsenalEffect();

            
        }


        /// <summary>
        /// Stops and disposes play_song1, which must not be used again afterwards.
        /// </summary>
        private void disposeMusic()
        {
            play_song1.Stop();
            play_song1.Dispose();
        }
        /// <summary>
        /// Same as disposeMusic, for play_song2.
        /// </summary>
        private void disposeMusic2()
        {
            play_song2.Stop();
            play_song2.Dispose();
        }


        /// <summary>
        /// Completion handler shared by each one-shot sound below. It detaches itself from the
        /// finished player and releases it, so every player frees its native resources on its own
        /// once playback ends.
        /// </summary>
        private void soundAD_Release(object sender, EventArgs e)
        {
            MediaPlayer mp = (MediaPlayer)sender;
            mp.Completion -= soundAD_Release;
            mp.Release();
        }

        /// <summary>
        /// Each one-shot sound creates its own MediaPlayer from a raw resource, so several sounds
        /// can overlap. Volume is EffectVolume × 0.1 on both channels, so 6 gives 0.6. The release
        /// handler is attached before Start so that the player is released when it finishes.
        /// </summary>
        private void ahhSd()
        {
            MediaPlayer ahh_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.ahh);
            ahh_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            ahh_sd.Completion += soundAD_Release;
            ahh_sd.Start();
        }
        private void ahh2Sd()
        {
            MediaPlayer ahh2_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.ahh_2);
            ahh2_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            ahh2_sd.Completion += soundAD_Release;
            ahh2_sd.Start();
        }
        private void arsenal_readySd()
        {
            MediaPlayer arsenal_ready_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.arsenal_ready);
            arsenal_ready_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            arsenal_ready_sd.Completion += soundAD_Release;
            arsenal_ready_sd.Start();
        }
        private void ayeSd()
        {
            MediaPlayer aye_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.Aye);
            aye_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            aye_sd.Completion += soundAD_Release;
            aye_sd.Start();
        }
        private void ayeayeSd()
        {
            MediaPlayer ayeaye_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.ayeaye);
            ayeaye_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            ayeaye_sd.Completion += soundAD_Release;
            ayeaye_sd.Start();
        }
        private void explodeSd()
        {
            MediaPlayer explode_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.explode);
            explode_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            explode_sd.Completion += soundAD_Release;
            explode_sd.Start();
        }
        private void get_coinSd()
        {
            MediaPlayer get_coin_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.get_coin);
            get_coin_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            get_coin_sd.Completion += soundAD_Release;
            get_coin_sd.Start();
        }
        private void get_item_correctSd()
        {
            MediaPlayer get_item_correct_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.get_item_correct);
            get_item_correct_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            get_item_correct_sd.Completion += soundAD_Release;
            get_item_correct_sd.Start();
        }
        private void get_item_wrongSd()
        {
            MediaPlayer get_item_wrong_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.get_item_wrong);
            get_item_wrong_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            get_item_wrong_sd.Completion += soundAD_Release;
            get_item_wrong_sd.Start();
        }
        private void huhSd()
        {
            MediaPlayer huh_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.huh);
            huh_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            huh_sd.Completion += soundAD_Release;
            huh_sd.Start();
        }
        private void nuuSd()
        {
            MediaPlayer nuu_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.nuu);
            nuu_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            nuu_sd.Completion += soundAD_Release;
            nuu_sd.Start();
        }
        private void okieSd()
        {
            MediaPlayer okie_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.okie);
            okie_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            okie_sd.Completion += soundAD_Release;
            okie_sd.Start();
        }
        private void oohSd()
        {
            MediaPlayer ooh_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.ooh);
            ooh_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            ooh_sd.Completion += soundAD_Release;
            ooh_sd.Start();
        }
        private void shootSd()
        {
            MediaPlayer shoot_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.shoot);
            shoot_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            shoot_sd.Completion += soundAD_Release;
            shoot_sd.Start();
        }

        private void smokeSd()
        {
            MediaPlayer smoke_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.smoke);
            smoke_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            smoke_sd.Completion += soundAD_Release;
            smoke_sd.Start();
        }
        private void spawnSd()
        {
            MediaPlayer spawn_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.spawn);
            spawn_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            spawn_sd.Completion += soundAD_Release;
            spawn_sd.Start();
        }
        private void wahhSd()
        {
            MediaPlayer wahh_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.wahh);
            wahh_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            wahh_sd.Completion += soundAD_Release;
            wahh_sd.Start();
        }
        private void whatSd()
        {
            MediaPlayer what_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.what);
            what_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            what_sd.Completion += soundAD_Release;
            what_sd.Start();
        }
        private void whineSd()
        {
            MediaPlayer whine_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.whine);
            whine_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            whine_sd.Completion += soundAD_Release;
            whine_sd.Start();
        }
        private void yeahSd()
        {
            MediaPlayer yeah_sd = MediaPlayer.Create(Microsoft.Xna.Framework.Game.Activity, Resource.Raw.yeah);
            yeah_sd.SetVolume(GlobalData.Data_storage.EffectVolume * 0.1f, GlobalData.Data_storage.EffectVolume * 0.1f);
            yeah_sd.Completion += soundAD_Release;
            yeah_sd.Start();
        }
        

        //create object when Initial
        private void blackBorder()
        {
            // Left and right bars at X ±740 and top and bottom bars at Y ±550 frame the play area;
            // the bar_ad bar keeps its state's own position.
            Bar bk1 = BarFactory.CreateNew();
            bk1.CurrentState = Bar.VariableState.bg_black_LR;
            bk1.X = -740;

            Bar bk2 = BarFactory.CreateNew();
            bk2.CurrentState = Bar.VariableState.bg_black_LR;
            bk2.X = 740;

            Bar bk3 = BarFactory.CreateNew();
            bk3.CurrentState = Bar.VariableState.bg_black_TB;
            bk3.Y = 550;

            Bar bk4 = BarFactory.CreateNew();
            bk4.CurrentState = Bar.VariableState.bg_black_TB;
            bk4.Y = -550;

            Bar bk5 = BarFactory.CreateNew();
            bk5.CurrentState = Bar.VariableState.bar_ad;
        }
        private void InitialPlay()
        {
            // Objects given a Name here are looked up again by that string, as CustomActivity does
            // with duck_baby and spawn_line_top, so any renaming has to be matched where the name
            // is read.
            Bar bg_black = BarFactory.CreateNew();
            bg_black.CurrentState = Bar.VariableState.bg_black;
            bg_black.Name = "bg_black";

            Bar bg_score = BarFactory.CreateNew();
            bg_score.CurrentState = Bar.VariableState.bar_score;
            bg_score.Y = 300;
            bg_score.Z = 2.3f;
            bg_score.Bar_color.Alpha = 0.7f;

            // The score row sits at Y 300. Each label is followed 50 units to its right by its
            // value, so Hscore sits at -150 and Cscore at 85, all left-aligned so longer numbers
            // grow to the right.
            Word hScore1 = WordFactory.CreateNew();
            hScore1.CurrentState = Word.VariableState.orange_num;
            hScore1.X = -200;
            hScore1.Y = 300;
            hScore1.TextInstanceHorizontalAlignment = FlatRedBall.Graphics.HorizontalAlignment.Left;
            hScore1.Name = "H";
            hScore1.TextInstanceDisplayText = "H";

            Word hScore2 = WordFactory.CreateNew();
            hScore2.CurrentState = Word.VariableState.orange_num;
            hScore2.X = hScore1.X + 50;
            hScore2.Y = hScore1.Y;
            hScore2.TextInstanceHorizontalAlignment = FlatRedBall.Graphics.HorizontalAlignment.Left;
            hScore2.Name = "Hscore";
            // Shows the stored best score as it stood when the screen was built.
            hScore2.TextInstanceDisplayText = GlobalData.Data_storage.HighestScore.ToString();

            Word cScore1 = WordFactory.CreateNew();
            cScore1.CurrentState = Word.VariableState.current_num;
            cScore1.X = 35;
            cScore1.Y = 300;
            cScore1.TextInstanceHorizontalAlignment = FlatRedBall.Graphics.HorizontalAlignment.Left;
            cScore1.Name = "C";
            cScore1.TextInstanceDisplayText = "C";

            Word cScore2 = WordFactory.CreateNew();
            cScore2.CurrentState = Word.VariableState.current_num;
            cScore2.X = cScore1.X + 50;
            cScore2.Y = cScore1.Y;
            cScore2.TextInstanceHorizontalAlignment = FlatRedBall.Graphics.HorizontalAlignment.Left;
            cScore2.Name = "Cscore";
            // This is 0 here, since CustomInitialize resets currentScore before calling
            // InitialPlay.
            cScore2.TextInstanceDisplayText = currentScore.ToString();

            Bg bg_play = BgFactory.CreateNew();
            bg_play.CurrentState = Bg.VariableState.bg_play;
            bg_play.Name = "bg_play";

            Bg fort = BgFactory.CreateNew();
            fort.CurrentState = Bg.VariableState.fort;
            fort.Y = -353;
            fort.Z = 1.1f;
            fort.Name = "fort";

            Bg baseDuck = BgFactory.CreateNew();
            baseDuck.CurrentState = Bg.VariableState.stone_base;
            baseDuck.X = -237;
            baseDuck.Y = -365;
            baseDuck.Z = 1.1f;
            baseDuck.Name = "stone_base";

            Bg bg_rock = BgFactory.CreateNew();
            bg_rock.CurrentState = Bg.VariableState.rock;
            bg_rock.X = 196;
            bg_rock.Y = -400;
            bg_rock.Z = 1.1f;
            bg_rock.Name = "rock";

            Bg flower01 = BgFactory.CreateNew();
            flower01.CurrentState = Bg.VariableState.flower;
            flower01.X = -251;
            flower01.Y = -347;
            flower01.Z = 0.21f;
            flower01.Name = "flower01";

            Bg flower02 = BgFactory.CreateNew();
            flower02.CurrentState = Bg.VariableState.flower;
            flower02.X = -290;
            flower02.Y = 73;
            flower02.Z = 0.21f;
            flower02.Bg_sprite.FlipHorizontal = true;
            flower02.Name = "flower02";

            Bg flower03 = BgFactory.CreateNew();
            flower03.CurrentState = Bg.VariableState.flower;
            flower03.X = 270;
            flower03.Y = -355;
            flower03.Z = 0.21f;
            flower03.Name = "flower03";

            Bg flower04 = BgFactory.CreateNew();
            flower04.CurrentState = Bg.VariableState.flower;
            flower04.X = 290;
            flower04.Y = 65;
            flower04.Z = 0.21f;
            flower04.Name = "flower04";

            Bg giveup_flag = BgFactory.CreateNew();
            giveup_flag.CurrentState = Bg.VariableState.giveup_flag;
            giveup_flag.X = -70;
            giveup_flag.Y = -385;
            giveup_flag.Z = 1.25f;
            giveup_flag.RotationZ = -0.27f;
            giveup_flag.Name = "giveup_flag";
            
            
            // The give-up button is invisible (alpha 0) and lies near the giveup_flag picture at
            // (-70, -385), which is what the player sees.
            Button bt_giveup = ButtonFactory.CreateNew();
            bt_giveup.CurrentState = Button.VariableState.bt_giveup;
            bt_giveup.X = -57;
            bt_giveup.Y = -355;
            bt_giveup.Button_spriteAlpha = 0;
            bt_giveup.Name = "bt_giveup";
            

            Button bt_arsenal = ButtonFactory.CreateNew();
            bt_arsenal.CurrentState = Button.VariableState.arsenal;
            bt_arsenal.X = 65;
            bt_arsenal.Y = -355;
            bt_arsenal.Name = "arsenal";

            

            //select arsenal : select_circle is in Effect
            Duck aye_afro = DuckFactory.CreateNew();
            // The four ducks stand at rest in a row at Y -260, at X -208, -68, 68 and 208. Each
            // one's starting position is copied into its Store fields right after it is placed.
            aye_afro.CurrentState = Duck.VariableState.afro_st_F;
            aye_afro.X = -68;
            aye_afro.Y = -260;
            aye_afro.XVelocity = 0;
            aye_afro.YVelocity = 0;
            aye_afro.Name = "afro";
            afroStoreX = aye_afro.X;
            afroStoreY = aye_afro.Y;

            Duck foo_bucket = DuckFactory.CreateNew();
            foo_bucket.CurrentState = Duck.VariableState.bucket_st_F;
            foo_bucket.X = 68;
            foo_bucket.Y = aye_afro.Y;
            foo_bucket.XVelocity = 0;
            foo_bucket.YVelocity = 0;
            foo_bucket.Name = "bucket";
            bucketStoreX = foo_bucket.X;
            bucketStoreY = foo_bucket.Y;

            Duck boo_bowl = DuckFactory.CreateNew();
            boo_bowl.CurrentState = Duck.VariableState.bowl_st_F;
            boo_bowl.X = 208;
            boo_bowl.Y = aye_afro.Y;
            boo_bowl.XVelocity = 0;
            boo_bowl.YVelocity = 0;
            boo_bowl.Name = "bowl";
            bowlStoreX = boo_bowl.X;
            bowlStoreY = boo_bowl.Y;

            Duck yooo_box = DuckFactory.CreateNew();
            yooo_box.CurrentState = Duck.VariableState.box_st_F;
            yooo_box.X = -208;
            yooo_box.Y = aye_afro.Y;
            yooo_box.XVelocity = 0;
            yooo_box.YVelocity = 0;
            yooo_box.Name = "box";
            boxStoreX = yooo_box.X;
            boxStoreY = yooo_box.Y;

            Effect effect_select_circle = EffectFactory.CreateNew();
            effect_select_circle.CurrentState = Effect.VariableState.select;
            // Starts at Y -600, below the bottom border bar placed at -550 in blackBorder.
            effect_select_circle.Y = -600;
            effect_select_circle.Name = "select_circle";


            Bg duck_baby = BgFactory.CreateNew();
            duck_baby.CurrentState = Bg.VariableState.duck_baby_L;
            duck_baby.Y = -290;
            duck_baby.Z = 1.2f;
            // Starts walking left at 40 units per second, the same speed the bounce in
            // CustomActivity keeps.
            duck_baby.XVelocity = -40;
            duck_baby.Name = "duck_baby";

            //for item spawn
            Button spawn_line_top = ButtonFactory.CreateNew();
            spawn_line_top.CurrentState = Button.VariableState.spawn_line;
            // Starts at the top of the three heights CustomActivity cycles it through.
            spawn_line_top.Y = itemSpawnPosition;
            spawn_line_top.Name = "spawn_line_top";

            
        }
        private void createDarkScreenFadeStart()
        {
            Bar fadeDarkScreenStart = BarFactory.CreateNew();
            fadeDarkScreenStart.CurrentState = Bar.VariableState.bg_fade;
            // Takes its starting alpha from the counter fadeStart lowers; fadeStart finds this bar
            // again by its name.
            fadeDarkScreenStart.Bar_colorAlpha = darkScreenFadeStart;
            fadeDarkScreenStart.Name = "fadeDarkScreenStart";
        }
        private void createDarkScreenFadeQuit()
        {
            // Turns on the quit fade before creating its overlay, which sits at Z 4.5, above the
            // score bar at Z 2.3.
            quitScreen = true;
            Icon fadeDarkScreenQuit = IconFactory.CreateNew();
            fadeDarkScreenQuit.CurrentState = Icon.VariableState.bar_white;
            fadeDarkScreenQuit.Z = 4.5f;
            fadeDarkScreenQuit.Icon_sprite.Height = 820;
            fadeDarkScreenQuit.Icon_sprite.Width = 500;
            fadeDarkScreenQuit.Icon_sprite.Alpha = darkScreenFadeQuit;
            fadeDarkScreenQuit.Name = "fadeDarkScreenQuit";
        }
        private void fadeStart()
        {
            // The counter is lowered only while the overlay bar exists, at one unit per 1.2 s of
            // game time. From 1 downward the bar rises at 800 units per second, so over the last
            // 1.2 s it travels about 960 units before it is destroyed at 0.
            for(int i = 0; i < BarList.Count; i++)
            {
                if(BarList[i].Name == "fadeDarkScreenStart")
                {
                    darkScreenFadeStart -= TimeManager.SecondDifference / 1.2f;
                    if(darkScreenFadeStart <= 1)
                    {
                        BarList[i].YVelocity = 800;

                    }
                    if(darkScreenFadeStart <= 0)
                    {
                        // At zero the screen becomes interactive, clearing startScreen stops
                        // further calls to fadeStart, and the overlay is destroyed.
                        disableButton = false;
                        startScreen = false;
                        BarList[i].Destroy();

                        //music1
                        play_song1.SetVolume(GlobalData.Data_storage.MusicVolume * 0.1f, GlobalData.Data_storage.MusicVolume * 0.1f);
                        // The first song loops at MusicVolume × 0.1, relying on the 0..10 clamp in
                        // CustomInitialize.
                        play_song1.Looping = true;
                        play_song1.Start();
                        activeSong1 = true;

                    }
                }
            }
            
        }

    }
}
