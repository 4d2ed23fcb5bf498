/*
 * Resolves falling items on the play screen using the shared ItemList, DuckList, BgList,
 * ButtonList and EffectList. A non-coin item below Y -305 starts the failure sequence: effects
 * spawn, ducks freeze in knocked states, fort pieces are swapped, and loseReady and disableButton
 * are set. Spawn-line buttons then step through three named stages. Eight duck-and-item pairings
 * are tried in a fixed order, and the first one that finishes jumps to outOfLoop, skipping the
 * rest. Coin pickups, items leaving the bottom and baby-duck turning run on every call, and every
 * score change updates currentScore and then calls updateScore.
 */
namespace AADn.Screens
{
    public partial class Play : FlatRedBall.Screens.Screen
    {
    /// <summary>
    /// Takes no arguments and returns nothing; it works only on screen fields. The passes run in a
    /// fixed order: failure check, spawn lines, the eight pairing handlers, then the coin and
    /// cleanup passes after the outOfLoop label. Each loop reads Count again on every iteration, so
    /// the bound reflects any Destroy calls made earlier in the same loop.
    /// </summary>
    void checkObjCollision() 
    {
        // The first pass looks for any item that has fallen past Y -305. The same threshold is
        // reused near the end of the method to score coins that land.
        for (int i = 0; i < ItemList.Count; i++)
        {
            // Y -305 is also where the explode and smoke effects are placed below, so the blast
            // appears at the crossing line and not at the item's own X.
            if (ItemList[i].Y < -305) 
            {	
                // Any name other than "coin" and "coin_big" qualifies here, including items
                // renamed "junk" by the wrong-catch sweeps. Coins pass through untouched and are
                // scored by the landing pass at the end.
                if (ItemList[i].Name != "coin" &&  ItemList[i].Name != "coin_big")
                {
                    explodeSd();
                    // Two effects are created at (0, -305) before the duck scan, so they appear
                    // even when DuckList is empty: an explode at TextureScale 5 and a smoke at
                    // TextureScale 2.
                    var instance = Factories.EffectFactory.CreateNew();
                    instance.CurrentState =  Entities.Effect.VariableState.explode;
                    instance.X = 0;
                    instance.Y = -305;
                    instance.Effect_sprite.TextureScale = 5;  
                    instance.Name = "explode"; //Name the instance
                
                    var instance2 = Factories.EffectFactory.CreateNew();
                    instance2.CurrentState =  Entities.Effect.VariableState.smoke;
                    instance2.X = 0;
                    instance2.Y = -305;
                    instance2.Effect_sprite.TextureScale = 2;  
                    instance2.Name = "smoke"; //Name the instance

                    // All four Live flags are forced to true here, even for a duck that is not in
                    // DuckList at the moment. The pairing handlers below are the places that set
                    // them false when they destroy a duck.
                    afroLive = true;
                    bucketLive = true;
                    bowlLive = true;
                    boxLive = true;
                    // Each duck is matched by Name. It is halted, its position is copied into the
                    // matching Store pair, and its state is then switched to the knocked variant.
                    // A duck with any other name is not touched.
                    for (int i0 = 0; i0 < DuckList.Count; i0++) 
                    {
                        if (DuckList[i0].Name == "afro")
                        {
                            DuckList[i0].XVelocity = 0;
                            DuckList[i0].YVelocity = 0;
                            // The X and Y are stored after the velocities are zeroed, so the
                            // stored pair is where the duck stood when the failure fired.
                            afroStoreX = DuckList[i0].X;
                            afroStoreY = DuckList[i0].Y;
                            DuckList[i0].CurrentState = Entities.Duck.VariableState.afro_knock;
                        }
                        if (DuckList[i0].Name == "bucket")
                        {
                            DuckList[i0].XVelocity = 0;
                            DuckList[i0].YVelocity = 0;
                            bucketStoreX = DuckList[i0].X;
                            bucketStoreY = DuckList[i0].Y;
                            DuckList[i0].CurrentState = Entities.Duck.VariableState.bucket_knock;
                        }
                        if (DuckList[i0].Name == "bowl")
                        {
                            DuckList[i0].XVelocity = 0;
                            DuckList[i0].YVelocity = 0;
                            bowlStoreX = DuckList[i0].X;
                            bowlStoreY = DuckList[i0].Y;
                            DuckList[i0].CurrentState = Entities.Duck.VariableState.bowl_knock;
                        }
                        if (DuckList[i0].Name == "box")
                        {
                            DuckList[i0].XVelocity = 0;
                            DuckList[i0].YVelocity = 0;
                            boxStoreX = DuckList[i0].X;
                            boxStoreY = DuckList[i0].Y;
                            // The box's knocked look depends on doxatooHP: 2 gives box_knock and 1
                            // gives box_knock2. Any other value leaves its current state in place,
                            // although the box is still stopped and its position stored.
                            if (doxatooHP == 2)
                            {
                                DuckList[i0].CurrentState = Entities.Duck.VariableState.box_knock;
                            } else if (doxatooHP == 1)
                            {
                                DuckList[i0].CurrentState = Entities.Duck.VariableState.box_knock2;
                            }
                        }
                    }

                    // Five separate passes remove the giveup_flag, fort and duck_baby backgrounds,
                    // the arsenal button and the select_circle effect. Each one is matched by Name
                    // in its own list.
                    for (int i1 = 0; i1 < BgList.Count; i1++) 
                    {
                        if (BgList[i1].Name == "giveup_flag")
                        {
                            BgList[i1].Destroy();
                        }
                    }
                    for (int i2 = 0; i2 < BgList.Count; i2++) 
                    {
                        if (BgList[i2].Name == "fort")
                        {
                            BgList[i2].Destroy();
                        }
                    }
                    for (int i3 = 0; i3 < BgList.Count; i3++) 
                    {
                        if (BgList[i3].Name == "duck_baby")
                        {
                            BgList[i3].Destroy();
                        }
                    }
                    for (int i4 = 0; i4 < ButtonList.Count; i4++) 
                    {
                        if (ButtonList[i4].Name == "arsenal")
                        {
                            ButtonList[i4].Destroy();
                        }
                    }
                    for (int i5 = 0; i5 < EffectList.Count; i5++) 
                    {
                        if (EffectList[i5].Name == "select_circle")
                        {
                            EffectList[i5].Destroy();
                        }
                    }

                    // The crack and fort_broken backgrounds take the place of the removed fort.
                    // The crack sits at Y -340 with Z 0.1 and fort_broken at Y -319 with Z 1.1,
                    // which gives the two pieces different depths.
                    var instanceBgCrack = Factories.BgFactory.CreateNew();
                    instanceBgCrack.CurrentState =  Entities.Bg.VariableState.crack;
                    instanceBgCrack.Y = -340;
                    instanceBgCrack.Z = 0.1f;
                    instanceBgCrack.Name = "crack";


                    var instanceBgFortBroken = Factories.BgFactory.CreateNew();
                    instanceBgFortBroken.CurrentState =  Entities.Bg.VariableState.fort_broken;
                    instanceBgFortBroken.Y = -319;
                    instanceBgFortBroken.Z = 1.1f;
                    instanceBgFortBroken.Name = "fort_broken";

                    // This method sets these two flags only in this branch and never clears them.
                    loseReady = true;
                    disableButton = true;

                    
                    // The item is destroyed only after the whole sequence has run. The loop then
                    // moves on, so a second non-coin item past the line in the same call runs the
                    // entire sequence again, creating a further pair of effects and backgrounds.
                    ItemList[i].Destroy();




                }
            }

        }
                // Each spawn-line button works as a three-stage trigger. When an item_bad's
                // Item_collision2 overlaps the button's Button_collision, the button moves and
                // takes the next name in the cycle: top, then center, then low, then top again.
                for (int i = 0; i < ButtonList.Count; i++)
                {
                    for (int j = 0; j < ItemList.Count; j++)
                    {
                        // Top stage: spawning is switched off, and the line moves to Y 615 and is
                        // renamed spawn_line_center.
                        if (ButtonList[i].Name == "spawn_line_top" && ItemList[j].Name == "item_bad" && ButtonList[i].Button_collision.CollideAgainst(ItemList[j].Item_collision2))
                        {
                            allowSpawn = false;
                            ButtonList[i].Y = 615;
                            ButtonList[i].Name = "spawn_line_center";
                            // The break ends the item scan for this button at once. Without it,
                            // the renamed button would be tested against the same item by the next
                            // condition and could advance two stages in one pass.
                            break;
                            
                        }
                        // Center stage: the line moves to Y 530 and becomes spawn_line_low, and
                        // allowSpawn stays false.
                        if (ButtonList[i].Name == "spawn_line_center" && ItemList[j].Name == "item_bad" && ButtonList[i].Button_collision.CollideAgainst(ItemList[j].Item_collision2))
                        {
                            ButtonList[i].Y = 530;
                            ButtonList[i].Name = "spawn_line_low";
                            break;
                        }
                        // Low stage: the line returns to itemSpawnPosition as spawn_line_top and
                        // allowSpawn is switched back on, closing the cycle. Because of the
                        // breaks, a line that starts at top needs contacts in three separate calls
                        // before spawning is re-enabled.
                        if (ButtonList[i].Name == "spawn_line_low" && ItemList[j].Name == "item_bad" && ButtonList[i].Button_collision.CollideAgainst(ItemList[j].Item_collision2))
                        {
                            ButtonList[i].Y = itemSpawnPosition;
                            ButtonList[i].Name = "spawn_line_top";
                            allowSpawn = true;
                            break;
                        }
                    }
                }
                // This is the wrong-catch handler for a duck named afro touching an item_good. The
                // same block is repeated below for bucket, bowl and box, with only the circle
                // number, retime value and Live flag changing.
                for (int i = 0; i < DuckList.Count; i++) 
                {
                    for (int j = 0; j < ItemList.Count; j++) 
                    {
                        // Ducks are tested with Duck_collision against the item's Item_collision.
                        // The spawn lines, by contrast, use Item_collision2.
                        if (DuckList[i].Duck_collision.CollideAgainst(          ItemList[j].Item_collision)    && DuckList[i].Name == "afro" && ItemList[j].Name == "item_good")
                        {
                            // Random.Next(1,6) has an exclusive upper bound, so rn is 1 to 5 and
                            // each of the five sound calls matches exactly one value.
                            get_item_wrongSd();
                            int rn = FlatRedBall.FlatRedBallServices.Random.Next(1,6);
                            if(rn == 1) {ahhSd();} else if(rn == 2){ahh2Sd();} else if(rn == 3){nuuSd();} else if(rn == 4){wahhSd();} else if(rn == 5){whineSd();}
                            var instanceEffect = Factories.EffectFactory.CreateNew();
                            instanceEffect.CurrentState = Entities.Effect.VariableState.smoke;
                            // The smoke sits halfway between the duck and the item. For example, a
                            // duck at (100, -200) and an item at (140, -100) place it at (120,
                            // -150), and the -5 label below is placed at the same point.
                            instanceEffect.X = (DuckList[i].X + ItemList[j].X)/2;
                            instanceEffect.Y = (DuckList[i].Y + ItemList[j].Y)/2;
                            instanceEffect.Effect_sprite.TextureScale = 2f;
                            instanceEffect.Name = "smoke";


                            // A wrong catch costs a flat 5 points, whatever the height. The -5
                            // label reuses the point_4 state.
                            currentScore = currentScore - 5;

                            
                            var instanceWordPoint = Factories.WordFactory.CreateNew();
                            instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_4;
                            instanceWordPoint.X = instanceEffect.X;
                            instanceWordPoint.Y = instanceEffect.Y;
                            instanceWordPoint.TextInstanceDisplayText = "-5";
                            instanceWordPoint.Name = "point_word"; //Name the instance

                            // updateScore is called after currentScore changes; the effect and
                            // label are created before it.
                            updateScore();

                            // Widening this item's Item_collision to 800 lets the two sweeps below
                            // reach neighbouring items. Every item_bad and item_good whose
                            // Item_collision overlaps the widened shape is renamed junk, and no
                            // pairing handler matches that name.
                            ItemList[j].Item_collisionWidth = 800;

                            // item_bad items are renamed in the first sweep and item_good in the
                            // second. Each sweep checks the name as well as the overlap, so it
                            // only touches items still carrying that name. The caught item is
                            // itself item_good, so the second sweep renames it too just before it
                            // is destroyed.
                            for (int z = 0; z < ItemList.Count; z++)
                            {
                            if (ItemList[j].Item_collision.CollideAgainst(ItemList[z].Item_collision) && ItemList[z].Name == "item_bad")
                                {
                                ItemList[z].Name = "junk";
                                }
                            }
                            for (int z = 0; z < ItemList.Count; z++)
                            {
                            if (ItemList[j].Item_collision.CollideAgainst(ItemList[z].Item_collision) && ItemList[z].Name == "item_good")
                                {
                                ItemList[z].Name = "junk";
                                }
                            }

                            // selectCircleNum is cleared to 0 only when its value matches the duck
                            // being removed: 1 for afro here, and 2, 3 and 4 in the bucket, bowl
                            // and box handlers.
                            if (selectCircleNum == 1)
                            {
                                selectCircleNum = 0;
                            }

                            // afroRetime is set only on this wrong-catch path. The correct-catch
                            // afro handler further down sets afroLive false but gives no retime.
                            afroRetime = 10;
                            afroLive = false;

                            // The item is destroyed before the duck. The goto then leaves both
                            // nested loops at once and skips every later pairing handler in this
                            // call.
                            ItemList[j].Destroy();
                            DuckList[i].Destroy();
                            goto outOfLoop;
                        }
                    }
                }  

                // The bucket wrong catch follows the afro steps exactly, with selectCircleNum 2
                // and bucketRetime 10.
                for (int i = 0; i < DuckList.Count; i++) 
                {
                    for (int j = 0; j < ItemList.Count; j++) 
                    {
                        if (DuckList[i].Duck_collision.CollideAgainst(          ItemList[j].Item_collision)    && DuckList[i].Name == "bucket" && ItemList[j].Name == "item_good")
                        {
                            get_item_wrongSd();
                            int rn = FlatRedBall.FlatRedBallServices.Random.Next(1,6);
                            if(rn == 1) {ahhSd();} else if(rn == 2){ahh2Sd();} else if(rn == 3){nuuSd();} else if(rn == 4){wahhSd();} else if(rn == 5){whineSd();}
                            var instanceEffect = Factories.EffectFactory.CreateNew();
                            instanceEffect.CurrentState = Entities.Effect.VariableState.smoke;
                            instanceEffect.X = (DuckList[i].X + ItemList[j].X)/2;
                            instanceEffect.Y = (DuckList[i].Y + ItemList[j].Y)/2;
                            instanceEffect.Effect_sprite.TextureScale = 2f;
                            instanceEffect.Name = "smoke";


                            currentScore = currentScore - 5;

                            
                            var instanceWordPoint = Factories.WordFactory.CreateNew();
                            instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_4;
                            instanceWordPoint.X = instanceEffect.X;
                            instanceWordPoint.Y = instanceEffect.Y;
                            instanceWordPoint.TextInstanceDisplayText = "-5";
                            instanceWordPoint.Name = "point_word"; //Name the instance

                            updateScore();

                            ItemList[j].Item_collisionWidth = 800;

                            for (int z = 0; z < ItemList.Count; z++)
                            {
                            if (ItemList[j].Item_collision.CollideAgainst(ItemList[z].Item_collision) && ItemList[z].Name == "item_bad")
                                {
                                ItemList[z].Name = "junk";
                                }
                            }
                            for (int z = 0; z < ItemList.Count; z++)
                            {
                            if (ItemList[j].Item_collision.CollideAgainst(ItemList[z].Item_collision) && ItemList[z].Name == "item_good")
                                {
                                ItemList[z].Name = "junk";
                                }
                            }

                            if (selectCircleNum == 2)
                            {
                                selectCircleNum = 0;
                            }
                            
                            // bucketRetime uses the same 10 as afro and box; the bowl handler uses
                            // 5.
                            bucketRetime = 10;
                            bucketLive = false;

                            ItemList[j].Destroy();
                            DuckList[i].Destroy();
                            goto outOfLoop;
                        }
                    }
                }  

                // The bowl wrong catch follows the same steps, with selectCircleNum 3 and a
                // shorter bowlRetime of 5.
                for (int i = 0; i < DuckList.Count; i++) 
                {
                    for (int j = 0; j < ItemList.Count; j++) 
                    {
                        if (DuckList[i].Duck_collision.CollideAgainst(          ItemList[j].Item_collision)    && DuckList[i].Name == "bowl" && ItemList[j].Name == "item_good")
                        {
                            get_item_wrongSd();
                            int rn = FlatRedBall.FlatRedBallServices.Random.Next(1,6);
                            if(rn == 1) {ahhSd();} else if(rn == 2){ahh2Sd();} else if(rn == 3){nuuSd();} else if(rn == 4){wahhSd();} else if(rn == 5){whineSd();}
                            var instanceEffect = Factories.EffectFactory.CreateNew();
                            instanceEffect.CurrentState = Entities.Effect.VariableState.smoke;
                            instanceEffect.X = (DuckList[i].X + ItemList[j].X)/2;
                            instanceEffect.Y = (DuckList[i].Y + ItemList[j].Y)/2;
                            instanceEffect.Effect_sprite.TextureScale = 2f;
                            instanceEffect.Name = "smoke";


                            currentScore = currentScore - 5;

                            
                            var instanceWordPoint = Factories.WordFactory.CreateNew();
                            instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_4;
                            instanceWordPoint.X = instanceEffect.X;
                            instanceWordPoint.Y = instanceEffect.Y;
                            instanceWordPoint.TextInstanceDisplayText = "-5";
                            instanceWordPoint.Name = "point_word"; //Name the instance

                            updateScore();

                            ItemList[j].Item_collisionWidth = 800;

                            for (int z = 0; z < ItemList.Count; z++)
                            {
                            if (ItemList[j].Item_collision.CollideAgainst(ItemList[z].Item_collision) && ItemList[z].Name == "item_bad")
                                {
                                ItemList[z].Name = "junk";
                                }
                            }
                            for (int z = 0; z < ItemList.Count; z++)
                            {
                            if (ItemList[j].Item_collision.CollideAgainst(ItemList[z].Item_collision) && ItemList[z].Name == "item_good")
                                {
                                ItemList[z].Name = "junk";
                                }
                            }

                            if (selectCircleNum == 3)
                            {
                                selectCircleNum = 0;
                            }
                            
                            bowlRetime = 5;
                            bowlLive = false;

                            ItemList[j].Destroy();
                            DuckList[i].Destroy();
                            goto outOfLoop;
                        }
                    }
                }  

                // The box wrong catch differs from the others. doxatooHP is lowered first, and the
                // junk sweeps run before the HP check. Whether points are lost and the box is
                // destroyed depends on the HP that results.
                for (int i = 0; i < DuckList.Count; i++) 
                {
                    for (int j = 0; j < ItemList.Count; j++) 
                    {
                        if (DuckList[i].Duck_collision.CollideAgainst(          ItemList[j].Item_collision)    && DuckList[i].Name == "box" && ItemList[j].Name == "item_good")
                        {
                            // For example, HP 2 drops to 1 and the survival branch runs; the next
                            // wrong catch drops 1 to 0 and the destruction branch resets HP to 2.
                            // If the decrement leaves a value above 1, neither branch runs: the
                            // item is not destroyed, no goto happens and the scan continues with
                            // the next item.
                            doxatooHP = doxatooHP - 1;
                            get_item_wrongSd();
                            int rn = FlatRedBall.FlatRedBallServices.Random.Next(1,6);
                            if(rn == 1) {ahhSd();} else if(rn == 2){ahh2Sd();} else if(rn == 3){nuuSd();} else if(rn == 4){wahhSd();} else if(rn == 5){whineSd();}
                            var instanceEffect = Factories.EffectFactory.CreateNew();
                            instanceEffect.CurrentState = Entities.Effect.VariableState.smoke;
                            instanceEffect.X = (DuckList[i].X + ItemList[j].X)/2;
                            instanceEffect.Y = (DuckList[i].Y + ItemList[j].Y)/2;
                            instanceEffect.Effect_sprite.TextureScale = 2f;
                            instanceEffect.Name = "smoke";

                            ItemList[j].Item_collisionWidth = 800;

                            for (int z = 0; z < ItemList.Count; z++)
                            {
                            if (ItemList[j].Item_collision.CollideAgainst(ItemList[z].Item_collision) && ItemList[z].Name == "item_bad")
                                {
                                ItemList[z].Name = "junk";
                                }
                            }
                            for (int z = 0; z < ItemList.Count; z++)
                            {
                            if (ItemList[j].Item_collision.CollideAgainst(ItemList[z].Item_collision) && ItemList[z].Name == "item_good")
                                {
                                ItemList[z].Name = "junk";
                                }
                            }

                            
                            
                            // In the survival branch no points are lost. A ray effect appears 10
                            // units above the box, doxatooHPRetime is set to 20 and only the item
                            // is destroyed.
                            if (doxatooHP == 1)
                            {
                                spawnSd();
                                var instanceRay = Factories.EffectFactory.CreateNew();
                                instanceRay.CurrentState =  Entities.Effect.VariableState.ray;
                                instanceRay.X = DuckList[i].X;
                                instanceRay.Y = DuckList[i].Y + 10;
                                instanceRay.Effect_sprite.TextureScale = 0f;   
                                instanceRay.Name = "ray_effect"; 
                                doxatooHPRetime = 20;
                                ItemList[j].Destroy();
                                // Only a box whose X and Y velocities are both zero switches its
                                // standing state to the matching "2" variant across the eight
                                // facings. A moving box, or one in any other state, keeps its
                                // current state.
                                if(DuckList[i].XVelocity == 0 && DuckList[i].YVelocity == 0)
                                {
                                    if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_st_F)
                                    {
                                        DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_F2;
                                    }
                                    else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_st_B)
                                    {
                                        DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_B2;
                                    }
                                    else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_st_R)
                                    {
                                        DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_R2;
                                    }
                                    else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_st_RT)
                                    {
                                        DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_RT2;
                                    }
                                    else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_st_RL)
                                    {
                                        DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_RL2;
                                    }
                                    else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_st_L)
                                    {
                                        DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_L2;
                                    }
                                    else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_st_LT)
                                    {
                                        DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_LT2;
                                    }
                                    else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_st_LL)
                                    {
                                        DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_LL2;
                                    }
                                }

                                // This goto sits inside the survival branch, so only the two HP
                                // outcomes jump to the label.
                                goto outOfLoop;
                            } else if(doxatooHP <= 0) 
                            {   

                            // In the destruction branch, doxatooHPRetime is cleared and doxatooHP
                            // is restored to 2 before the box is removed. The -5 penalty, circle
                            // reset, boxRetime 10 and boxLive false then follow as in the other
                            // wrong catches.
                            doxatooHPRetime = 0;
                            doxatooHP = 2;
                            currentScore = currentScore - 5;

                            
                            // The -5 label takes its position from the smoke created at the top of
                            // this block, which is the duck-item midpoint.
                            var instanceWordPoint = Factories.WordFactory.CreateNew();
                            instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_4;
                            instanceWordPoint.X = instanceEffect.X;
                            instanceWordPoint.Y = instanceEffect.Y;
                            instanceWordPoint.TextInstanceDisplayText = "-5";
                            instanceWordPoint.Name = "point_word"; //Name the instance

                            updateScore();

                            if (selectCircleNum == 4)
                            {
                                selectCircleNum = 0;
                            }
                            
                            boxRetime = 10;
                            boxLive = false;

                            ItemList[j].Destroy();
                            DuckList[i].Destroy();
                            goto outOfLoop;
                            }
                        }
                    }
                }  
                // This is the correct-catch handler for a duck named afro touching an item_bad.
                // The bucket, bowl and box copies below differ only in the circle number, the Live
                // flag and the argument passed to transformToCoins.
                for (int i = 0; i < DuckList.Count; i++) 
                {
                    for (int j = 0; j < ItemList.Count; j++) 
                    {
                        if (DuckList[i].Duck_collision.CollideAgainst(          ItemList[j].Item_collision)    && DuckList[i].Name == "afro" && ItemList[j].Name == "item_bad")
                        {
                            get_item_correctSd();
                            // Random.Next(1,3) gives 1 or 2, so one of the two sound calls always
                            // plays.
                            int rn = FlatRedBall.FlatRedBallServices.Random.Next(1,3);
                            if(rn == 1) {ayeayeSd();} else if(rn == 2){yeahSd();}
                            var instanceEffect = Factories.EffectFactory.CreateNew();
                            // A star effect replaces the smoke of the wrong-catch path; it is
                            // placed at the same duck-item midpoint and created at TextureScale 0.
                            instanceEffect.CurrentState = Entities.Effect.VariableState.star;
                            instanceEffect.X = (DuckList[i].X + ItemList[j].X)/2;
                            instanceEffect.Y = (DuckList[i].Y + ItemList[j].Y)/2;
                            instanceEffect.Effect_sprite.TextureScale = 0f;   
                            instanceEffect.Name = "star"; //Name the instance



                            // Points depend on the item's Y at contact: above 170 earns 4; above 5
                            // up to 170 earns 3; above -160 up to 5 earns 2; and -160 or lower
                            // earns 1. The bands meet without gaps, so an item at Y 100 falls in
                            // the second band and earns 3 with a point_3 label reading "3".
                            if (ItemList[j].Y > 170)
                            {
                                currentScore = currentScore + 4;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_4;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "4";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            } else if (ItemList[j].Y <= 170 && ItemList[j].Y >5)
                            {
                                currentScore = currentScore + 3;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_3;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "3";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            } else if (ItemList[j].Y <= 5 && ItemList[j].Y > -160)
                            {
                                currentScore = currentScore + 2;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_2;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "2";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            }else if (ItemList[j].Y <= -160)
                            {
                                currentScore = currentScore + 1;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_1;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "1";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            }
                            // updateScore runs once after whichever band added its points.
                            updateScore();

                            // Here the item's Item_collision2, not Item_collision, is widened to
                            // 800 right before transformToCoins. No junk sweep runs on this path.
                            ItemList[j].Item_collision2Width = 800;

                            // The afro, bowl and box handlers pass false to transformToCoins; only
                            // the bucket handler passes true.
                            transformToCoins(false);

                            if (selectCircleNum == 1)
                            {
                                selectCircleNum = 0;
                            }
                            
                            // afroLive is set false, but unlike the wrong catch, no afroRetime is
                            // given.
                            afroLive = false;

                            
                            ItemList[j].Destroy();
                            DuckList[i].Destroy();
                            goto outOfLoop;
                        }
                    }
                }  

                // The bucket correct catch uses the same height bands and cleanup. It is the only
                // handler that calls transformToCoins with true.
                for (int i = 0; i < DuckList.Count; i++) 
                {
                    for (int j = 0; j < ItemList.Count; j++) 
                    {
                        if (DuckList[i].Duck_collision.CollideAgainst(          ItemList[j].Item_collision)    && DuckList[i].Name == "bucket" && ItemList[j].Name == "item_bad")
                        {
                            get_item_correctSd();
                            int rn = FlatRedBall.FlatRedBallServices.Random.Next(1,3);
                            if(rn == 1) {ayeayeSd();} else if(rn == 2){yeahSd();}
                            var instanceEffect = Factories.EffectFactory.CreateNew();
                            instanceEffect.CurrentState = Entities.Effect.VariableState.star;
                            instanceEffect.X = (DuckList[i].X + ItemList[j].X)/2;
                            instanceEffect.Y = (DuckList[i].Y + ItemList[j].Y)/2;
                            instanceEffect.Effect_sprite.TextureScale = 0f;   
                            instanceEffect.Name = "star"; //Name the instance



                            if (ItemList[j].Y > 170)
                            {
                                currentScore = currentScore + 4;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_4;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "4";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            } else if (ItemList[j].Y <= 170 && ItemList[j].Y >5)
                            {
                                currentScore = currentScore + 3;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_3;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "3";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            } else if (ItemList[j].Y <= 5 && ItemList[j].Y > -160)
                            {
                                currentScore = currentScore + 2;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_2;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "2";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            }else if (ItemList[j].Y <= -160)
                            {
                                currentScore = currentScore + 1;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_1;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "1";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            }
                            updateScore();

                            ItemList[j].Item_collision2Width = 800;
                            // The widening happens before this call, in the same order as the
                            // false calls in the other correct-catch handlers.
                            transformToCoins(true);

                            if (selectCircleNum == 2)
                            {
                                selectCircleNum = 0;
                            }
                            
                            bucketLive = false;

                            ItemList[j].Destroy();
                            DuckList[i].Destroy();
                            goto outOfLoop;
                        }
                    }
                }  

                // The bowl correct catch matches the afro version, with selectCircleNum 3 and
                // bowlLive.
                for (int i = 0; i < DuckList.Count; i++) 
                {
                    for (int j = 0; j < ItemList.Count; j++) 
                    {
                        if (DuckList[i].Duck_collision.CollideAgainst(          ItemList[j].Item_collision)    && DuckList[i].Name == "bowl" && ItemList[j].Name == "item_bad")
                        {
                            get_item_correctSd();
                            int rn = FlatRedBall.FlatRedBallServices.Random.Next(1,3);
                            if(rn == 1) {ayeayeSd();} else if(rn == 2){yeahSd();}
                            var instanceEffect = Factories.EffectFactory.CreateNew();
                            instanceEffect.CurrentState = Entities.Effect.VariableState.star;
                            instanceEffect.X = (DuckList[i].X + ItemList[j].X)/2;
                            instanceEffect.Y = (DuckList[i].Y + ItemList[j].Y)/2;
                            instanceEffect.Effect_sprite.TextureScale = 0f;   
                            instanceEffect.Name = "star"; //Name the instance



                            if (ItemList[j].Y > 170)
                            {
                                currentScore = currentScore + 4;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_4;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "4";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            } else if (ItemList[j].Y <= 170 && ItemList[j].Y >5)
                            {
                                currentScore = currentScore + 3;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_3;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "3";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            } else if (ItemList[j].Y <= 5 && ItemList[j].Y > -160)
                            {
                                currentScore = currentScore + 2;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_2;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "2";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            }else if (ItemList[j].Y <= -160)
                            {
                                currentScore = currentScore + 1;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_1;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "1";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            }
                            updateScore();

                            ItemList[j].Item_collision2Width = 800;

                            transformToCoins(false);

                            if (selectCircleNum == 3)
                            {
                                selectCircleNum = 0;
                            }
                            
                            bowlLive = false;

                            ItemList[j].Destroy();
                            DuckList[i].Destroy();
                            goto outOfLoop;
                        }
                    }
                }  

                // The box correct catch leaves doxatooHP and doxatooHPRetime untouched. The box is
                // destroyed on its first correct catch, whatever its HP.
                for (int i = 0; i < DuckList.Count; i++) 
                {
                    for (int j = 0; j < ItemList.Count; j++) 
                    {
                        if (DuckList[i].Duck_collision.CollideAgainst(          ItemList[j].Item_collision)    && DuckList[i].Name == "box" && ItemList[j].Name == "item_bad")
                        {
                            get_item_correctSd();
                            int rn = FlatRedBall.FlatRedBallServices.Random.Next(1,3);
                            if(rn == 1) {ayeayeSd();} else if(rn == 2){yeahSd();}
                            var instanceEffect = Factories.EffectFactory.CreateNew();
                            instanceEffect.CurrentState = Entities.Effect.VariableState.star;
                            instanceEffect.X = (DuckList[i].X + ItemList[j].X)/2;
                            instanceEffect.Y = (DuckList[i].Y + ItemList[j].Y)/2;
                            instanceEffect.Effect_sprite.TextureScale = 0f;   
                            instanceEffect.Name = "star"; //Name the instance



                            if (ItemList[j].Y > 170)
                            {
                                currentScore = currentScore + 4;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_4;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "4";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            } else if (ItemList[j].Y <= 170 && ItemList[j].Y >5)
                            {
                                currentScore = currentScore + 3;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_3;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "3";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            } else if (ItemList[j].Y <= 5 && ItemList[j].Y > -160)
                            {
                                currentScore = currentScore + 2;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_2;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "2";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            }else if (ItemList[j].Y <= -160)
                            {
                                currentScore = currentScore + 1;

                            
                                var instanceWordPoint = Factories.WordFactory.CreateNew();
                                instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_1;
                                instanceWordPoint.X = instanceEffect.X;
                                instanceWordPoint.Y = instanceEffect.Y;
                                instanceWordPoint.TextInstanceDisplayText = "1";
                                instanceWordPoint.Name = "point_word"; //Name the instance
                            }
                            updateScore();

                            ItemList[j].Item_collision2Width = 800;

                            transformToCoins(false);

                            if (selectCircleNum == 4)
                            {
                                selectCircleNum = 0;
                            }
                            
                            boxLive = false;

                            ItemList[j].Destroy();
                            DuckList[i].Destroy();
                            goto outOfLoop;
                        }
                    }
                }  
            // Every pairing handler that finishes jumps here. The coin pickup, landing and
            // baby-duck passes below therefore run whether or not a pairing fired.
            outOfLoop:
        for (int i = 0; i < DuckList.Count; i++) 
        {
            for (int j = 0; j < ItemList.Count; j++) 
            {
                // Any item overlapping a duck here is destroyed with the coin sound, whatever its
                // name. Only coin_big (+3) and coin (+2) add points, so junk items, or items whose
                // pairing was skipped because an earlier handler jumped to the label, are removed
                // without scoring.
                if (DuckList[i].Duck_collision.CollideAgainst(          ItemList[j].Item_collision))
                {
                    // The coin sound plays before the name check, so it also plays for items that
                    // score nothing.
                    get_coinSd();
                    if (ItemList[j].Name == "coin_big")
                    {
                        currentScore = currentScore + 3;

                            
                        var instanceWordPoint = Factories.WordFactory.CreateNew();
                        instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_3;
                        instanceWordPoint.X = ItemList[j].X;
                        instanceWordPoint.Y = ItemList[j].Y;
                        instanceWordPoint.TextInstanceDisplayText = "3";
                        instanceWordPoint.Name = "point_word"; //Name the instance
                    } else if (ItemList[j].Name == "coin")
                    {
                        currentScore = currentScore + 2;

                            
                        var instanceWordPoint = Factories.WordFactory.CreateNew();
                        instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_2;
                        instanceWordPoint.X = ItemList[j].X;
                        instanceWordPoint.Y = ItemList[j].Y;
                        instanceWordPoint.TextInstanceDisplayText = "2";
                        instanceWordPoint.Name = "point_word"; //Name the instance
                    }
                    // updateScore is called even when neither coin name matched and the score did
                    // not change.
                    updateScore();
                    ItemList[j].Destroy();
                }
            }
        }  


        // This landing pass takes items below Y -305 again. A coin_big that lands scores 2 and a
        // coin scores 1, one less than catching them with a duck. Any other name still gets the
        // sound and removal but no points.
        for (int j = 0; j < ItemList.Count; j++) 
            {
                if (ItemList[j].Y < -305)
                {
                    // Unlike the first pass, this one applies no name filter before playing the
                    // sound.
                    get_coinSd();
                    if (ItemList[j].Name == "coin_big")
                    {
                        currentScore = currentScore + 2;
                        
                        var instanceWordPoint = Factories.WordFactory.CreateNew();
                        instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_2;
                        instanceWordPoint.X = ItemList[j].X;
                        instanceWordPoint.Y = ItemList[j].Y;
                        instanceWordPoint.TextInstanceDisplayText = "2";
                        instanceWordPoint.Name = "point_word"; //Name the instance
                    } else if (ItemList[j].Name == "coin")
                    {
                        currentScore = currentScore + 1;

                            
                        var instanceWordPoint = Factories.WordFactory.CreateNew();
                        instanceWordPoint.CurrentState =  Entities.Word.VariableState.point_1;
                        instanceWordPoint.X = ItemList[j].X;
                        instanceWordPoint.Y = ItemList[j].Y;
                        instanceWordPoint.TextInstanceDisplayText = "1";
                        instanceWordPoint.Name = "point_word"; //Name the instance
                    }
                    updateScore();
                    ItemList[j].Destroy();
                }
            }

        // Baby ducks pace between X -70 and 70. Left of -70 they face right and move at +40; right
        // of 70 they face left at -40. Inside the band their velocity and state are kept, so a
        // duck at X -75 is sent right and keeps going until it passes 70.
        for (int j = 0; j < BgList.Count; j++) 
            {
                if (BgList[j].Name == "duck_baby")
                {
                    // The edges are strict comparisons, so a duck exactly at -70 or 70 keeps its
                    // current direction.
                    if (BgList[j].X <-70)
                    {
                        BgList[j].CurrentState = Entities.Bg.VariableState.duck_baby_R;
                        BgList[j].XVelocity = 40;
                    } else if (BgList[j].X >70)
                    {
                        BgList[j].CurrentState = Entities.Bg.VariableState.duck_baby_L;
                        BgList[j].XVelocity = -40;
                    }
                }
            }  


    }
    }
}
