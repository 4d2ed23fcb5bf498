/*
 * Spawns rows of falling items, turns items into coins, and brings the four ducks back after they
 * are gone, for the Play screen. createObjects names each item "item_good" or "item_bad" and
 * records the odd slot in oddItemSlot. transformToCoins reads those names to turn good items
 * touched by a bad item's 800-wide collision shape into coins of state item27312, a look
 * createObjects never picks for a row. ducksRespawn works per frame: each duck has a live flag and
 * a countdown lowered by TimeManager.SecondDifference, and a separate countdown, doxatooHPRetime,
 * resets the box duck's doxatooHP.
 */
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.AI.Pathfinding;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Math;
using AADn.Entities;
using FlatRedBall.Gui;
using FlatRedBall.IO;
using AADn.Factories;
using Microsoft.Xna.Framework;

namespace AADn.Screens
{
	public partial class Play
	{
        /// <summary>
        /// Checks every ordered pair of items, so n items cost n*n collision tests. Renaming a
        /// converted item away from "item_good" keeps a later bad item from converting it again.
        /// coinBig picks scale 0.65 and the name "coin_big" over 0.5 and "coin".
        /// </summary>
        private void transformToCoins(bool coinBig)
        {
            for (int i = 0; i < ItemList.Count; i++)
            {
                // The inner loop has no braces, so only the if below is its body. Only a bad item
                // whose second collision width is exactly 800 converts anything. i and j may be
                // the same index, but one item cannot match both names.
                for(int j = 0; j < ItemList.Count; j++)
                if (ItemList[i].Item_collision2Width == 800f && ItemList[i].Item_collision2.CollideAgainst(ItemList[j].Item_collision2) && ItemList[i].Name == "item_bad" && ItemList[j].Name == "item_good")
                {
                    if(coinBig)
                    {
                        ItemList[j].CurrentState = Item.VariableState.item27312;
                        ItemList[j].Item_sprite.TextureScale = 0.65f;
                        ItemList[j].Name = "coin_big";
                    }

                    else if(!coinBig)
                    {
                        ItemList[j].CurrentState = Item.VariableState.item27312;
                        ItemList[j].Item_sprite.TextureScale = 0.5f;
                        ItemList[j].Name = "coin";
                    }
                }
            }
        }

        /// <summary>
        /// All four ducks follow the same steps. While a duck's live flag is false, its countdown
        /// falls by the frame's seconds. Once the countdown reaches zero or below, a duck appears
        /// standing still at its fixed X on Y -260, its spawn point goes into the matching store
        /// fields, and a ray effect appears 10 units above it at zero texture scale. At 60 frames a
        /// second, SecondDifference is about 0.0167, so a 0.2 countdown ends on about the twelfth
        /// frame.
        /// </summary>
        private void ducksRespawn()
        {
            if (!afroLive)
            {
                afroRetime -= TimeManager.SecondDifference;
                if (afroRetime <= 0)
                {
                    spawnSd();

                    Duck afro = DuckFactory.CreateNew();
                    afro.CurrentState = Duck.VariableState.afro_st_F;
                    afro.X = -68;
                    afro.Y = -260;
                    afro.XVelocity = 0;
                    afro.YVelocity = 0;
                    afro.Name = "afro";

                    afroStoreX = afro.X;
                    afroStoreY = afro.Y;

                    // Putting the countdown back to 0.2 gives the next respawn the same delay once
                    // the live flag is false again. Setting the flag stops further spawns for this
                    // duck.
                    afroRetime = 0.2f;
                    afroLive = true;

                    Effect ray = EffectFactory.CreateNew();
                    ray.CurrentState = Effect.VariableState.ray;
                    ray.X = afro.X;
                    ray.Y = afro.Y + 10;
                    ray.Effect_sprite.TextureScale = 0;
                    ray.Name = "ray_effect";
                }
            }

            if (!bucketLive)
            {
                bucketRetime -= TimeManager.SecondDifference;
                if (bucketRetime <= 0)
                {
                    spawnSd();

                    Duck bucket = DuckFactory.CreateNew();
                    bucket.CurrentState = Duck.VariableState.bucket_st_F;
                    bucket.X = 68;
                    bucket.Y = -260;
                    bucket.XVelocity = 0;
                    bucket.YVelocity = 0;
                    bucket.Name = "bucket";

                    bucketStoreX = bucket.X;
                    bucketStoreY = bucket.Y;

                    bucketRetime = 0.2f;
                    bucketLive = true;

                    Effect ray = EffectFactory.CreateNew();
                    ray.CurrentState = Effect.VariableState.ray;
                    ray.X = bucket.X;
                    ray.Y = bucket.Y + 10;
                    ray.Effect_sprite.TextureScale = 0;
                    ray.Name = "ray_effect";
                }
            }

            if (!bowlLive)
            {
                bowlRetime -= TimeManager.SecondDifference;
                if (bowlRetime <= 0)
                {
                    spawnSd();

                    Duck bowl = DuckFactory.CreateNew();
                    bowl.CurrentState = Duck.VariableState.bowl_st_F;
                    bowl.X = 208;
                    bowl.Y = -260;
                    bowl.XVelocity = 0;
                    bowl.YVelocity = 0;
                    bowl.Name = "bowl";

                    bowlStoreX = bowl.X;
                    bowlStoreY = bowl.Y;

                    bowlRetime = 0.2f;
                    bowlLive = true;

                    Effect ray = EffectFactory.CreateNew();
                    ray.CurrentState = Effect.VariableState.ray;
                    ray.X = bowl.X;
                    ray.Y = bowl.Y + 10;
                    ray.Effect_sprite.TextureScale = 0;
                    ray.Name = "ray_effect";
                }
            }

            if (!boxLive)
            {
                boxRetime -= TimeManager.SecondDifference;
                if (boxRetime <= 0)
                {
                    spawnSd();

                    Duck box = DuckFactory.CreateNew();
                    // A doxatooHP of 1 gives the F2 look, and 2, 0 or below gives the plain F
                    // look. Any value above 2 leaves whatever state the factory gave.
                    if (doxatooHP == 1)
                        box.CurrentState = Duck.VariableState.box_st_F2;

                    else if (doxatooHP == 2 || doxatooHP <= 0)
                        box.CurrentState = Duck.VariableState.box_st_F;

                    box.X = -208;
                    box.Y = -260;
                    box.XVelocity = 0;
                    box.YVelocity = 0;
                    box.Name = "box";

                    boxStoreX = box.X;
                    boxStoreY = box.Y;

                    boxRetime = 0.2f;
                    boxLive = true;

                    Effect ray = EffectFactory.CreateNew();
                    ray.CurrentState = Effect.VariableState.ray;
                    ray.X = box.X;
                    ray.Y = box.Y + 10;
                    ray.Effect_sprite.TextureScale = 0;
                    ray.Name = "ray_effect";
                }
            }

            // Runs only while the box is live and the timer is still positive. Once the timer ends
            // at zero or below, nothing here raises it again, so the reset happens once for each
            // time the timer is given a positive value.
            if (boxLive && doxatooHPRetime > 0)
            {
                doxatooHPRetime -= TimeManager.SecondDifference;
                if (doxatooHPRetime <= 0)
                {
                    doxatooHP = 2;
                    spawnSd();

                    for (int i = 0; i < DuckList.Count; i++)
                    {
                        if (DuckList[i].Name == "box")
                        {
                            Effect ray = EffectFactory.CreateNew();
                            ray.CurrentState = Effect.VariableState.ray;
                            ray.X = DuckList[i].X;
                            ray.Y = DuckList[i].Y + 10;
                            ray.Effect_sprite.TextureScale = 0;
                            ray.Name = "ray_effect";

                            // Only a box with no velocity on either axis switches from its "2"
                            // state to the matching plain state, so a moving box keeps its "2"
                            // look even though HP is already back to 2.
                            if (DuckList[i].XVelocity == 0 && DuckList[i].YVelocity == 0 )
                            {
                                if (DuckList[i].CurrentState == Duck.VariableState.box_st_F2)
                                    DuckList[i].CurrentState = Duck.VariableState.box_st_F;

                                else if (DuckList[i].CurrentState == Duck.VariableState.box_st_B2)
                                    DuckList[i].CurrentState = Duck.VariableState.box_st_B;

                                else if (DuckList[i].CurrentState == Duck.VariableState.box_st_R2)
                                    DuckList[i].CurrentState = Duck.VariableState.box_st_R;

                                else if (DuckList[i].CurrentState == Duck.VariableState.box_st_RT2)
                                    DuckList[i].CurrentState = Duck.VariableState.box_st_RT;

                                else if (DuckList[i].CurrentState == Duck.VariableState.box_st_RL2)
                                    DuckList[i].CurrentState = Duck.VariableState.box_st_RL;

                                else if (DuckList[i].CurrentState == Duck.VariableState.box_st_L2)
                                    DuckList[i].CurrentState = Duck.VariableState.box_st_L;

                                else if (DuckList[i].CurrentState == Duck.VariableState.box_st_LT2)
                                    DuckList[i].CurrentState = Duck.VariableState.box_st_LT;

                                else if (DuckList[i].CurrentState == Duck.VariableState.box_st_LL2)
                                    DuckList[i].CurrentState = Duck.VariableState.box_st_LL;
                            }
                        }
                    }                    
                }
            }
        }

        /// <summary>
        /// Makes one row of three items at X -135, 0 and 135 on the spawn line, falling at
        /// itemSpeed. The row shares one kind of item; the odd one, in the slot oddItemSlot
        /// chosen at random, is another variant of that kind and is named "item_bad", the one to
        /// catch. Kind 273 is the coins' look, so rows leave it out.
        /// </summary>
        private void createObjects()
        {
            // Next's upper bound is exclusive, so kind starts as 1 to 299. Bumping values of 273
            // and above maps the range to 1–272 and 274–300, which leaves out 273 and keeps 299
            // equally likely kinds.
            int kind = FlatRedBallServices.Random.Next(1, 300);
            if (kind >= 273) kind++;
            // Gives 11, 12, 13 or 14.
            int variant = FlatRedBallServices.Random.Next(11, 15);
            // Adding 1 to 3 before the modulo keeps oddVariant within 11 to 14 and never equal to
            // variant. For variant 13 and a roll of 3, (2 + 3) % 4 + 11 gives 12.
            int oddVariant = (variant - 11 + FlatRedBallServices.Random.Next(1, 4)) % 4 + 11;
            // oddItemSlot is 0, 1 or 2, and it stays set on the screen after the row is made.
            oddItemSlot = FlatRedBallServices.Random.Next(0, 3);

            for (int slot = 0; slot < 3; slot++)
            {
                Item item = ItemFactory.CreateNew();
                // The state name joins the kind and variant digits, so kind 5 with variant 12
                // looks up "item512".
                item.CurrentState = Item.VariableState.AllStates["item" + kind + (slot == oddItemSlot ? oddVariant : variant)];
                item.X = -135 + 135 * slot;
                item.Y = itemSpawnPosition;
                item.YVelocity = itemSpeed;
                // transformToCoins matches on these names.
                item.Name = slot == oddItemSlot ? "item_bad" : "item_good";
            }
        }
    }
}
