/*
 * Holds Item's named display presets: the nested VariableState class bundles a draw depth, an
 * animation chain set name, a chain name and two collision widths, and its public static fields
 * give each preset a slot named "item", a number and a two-digit ending. AllStates maps the same
 * names, typed as string keys, to the objects those slots hold when VariableState's static fields
 * are initialized, so code can pick a preset from a name composed at run time instead of naming a
 * field. After that build, the fields and the dictionary are separate references to shared
 * objects. Editing a preset's members shows through both, but putting a new object into either one
 * leaves the other unchanged.
 */
using AADn.Entities;
using FlatRedBall;
using FlatRedBall.Entities;
using FlatRedBall.Performance.Measurement;
using FlatRedBall.Attributes;
using FlatRedBall.Debugging;
using FlatRedBall.Instructions;
using FlatRedBall.Instructions.Reflection;
using FlatRedBall.IO;
using FlatRedBall.Screens;
using System.Collections.Generic;
using FlatRedBall.Math;
using FlatRedBall.Gui;
using FlatRedBall.TileCollisions;
using FlatRedBall.TileEntities;
using FlatRedBall.Graphics;
using Color = Microsoft.Xna.Framework.Color;
using Vector2 = Microsoft.Xna.Framework.Vector2;
using Vector3 = Microsoft.Xna.Framework.Vector3;
using Vector4 = Microsoft.Xna.Framework.Vector4;
using FlatRedBall.Graphics.Animation;

namespace AADn.Entities
{
    public partial class Item : PositionedObject, IDestroyable, IEntity
	{
		#region State Structures

		public partial class VariableState
		{
			/// <summary>
			/// A named display preset for an Item: draw depth, animation chain set, current chain
			/// and two collision widths. VariableState is a class, so a preset is shared by
			/// reference. Changing a member through item111 is also seen through
			/// AllStates["item111"], as long as both still point at the same object. The Name
			/// member is plain text that nothing here sets, and nothing ties it to the key the
			/// preset is stored under in AllStates. The two can differ unless whoever builds the
			/// preset keeps them equal.
			/// </summary>
			public string Name;
    					
			/// <summary>
			/// Draw depth. As a float field it is 0 in any preset that never assigns it, so an
			/// unset preset means depth 0, not "leave as is".
			/// </summary>
			public float Z;
			/// <summary>
			/// The chain set is held by name as a string, not as loaded content, so a preset
			/// carries no content of its own. Left unset it is null, which is not the same as an
			/// empty string.
			/// </summary>
			public string Item_spriteAnimationChains; // Made public so tunnelling works
			/// <summary>
			/// The chain to play, named within the set on the line above. The two strings only make
			/// sense together. Changing the set without the chain, or the other way round, can name
			/// a chain that the set does not contain.
			/// </summary>
			public string Item_spriteCurrentChainName; // Made public so tunnelling works
			/// <summary>
			/// The first of two separate widths. Each is its own float that defaults to 0 when
			/// unset, so a preset that sets only one leaves the other at 0. Don't assume the two
			/// are equal.
			/// </summary>
			public float Item_collisionWidth; // Made public so tunnelling works
			/// <summary>
			/// The second width is kept apart from the first, so editing one never changes the
			/// other.
			/// </summary>
			public float Item_collision2Width; // Made public so tunnelling works
		    /// <summary>
		    /// Presets start here. Every name is "item", then a number from 1 to 300, then a
		    /// two-digit ending from 11 to 14, which gives 300 × 4 = 1200 presets. The ending is
		    /// always exactly two digits, so each name splits one way only: item111 is 1 and 11,
		    /// item1213 is 12 and 13, item30014 is 300 and 14. These fields have no initializer, so
		    /// each starts as null. They are public and static, so assigning one replaces that
		    /// preset for every Item in the process.
		    /// </summary>
		    public static VariableState item111;
		    /// <summary>
		    /// item112 to item114 finish the 1 set, and every set below is declared with its
		    /// endings rising from 11 to 14. The key strings in AllStates are typed out separately
		    /// from these field names, so the compiler checks only that each referenced field
		    /// exists. A key typed as "item121" beside the field item112 would still compile, and
		    /// lookups under "item112" would then fail. When adding or editing a line, copy the
		    /// field name into the key exactly.
		    /// </summary>
		    public static VariableState item112;
		    public static VariableState item113;
		    public static VariableState item114;
		    /// <summary>
		    /// Keys sort by text, not by number. Ordinal sorting puts "item2011" before "item211":
		    /// both start with "item2", and in the sixth character '0' comes before '1'. Preset 20
		    /// therefore lands ahead of preset 2 in a plain string sort of the keys. Code that
		    /// needs numeric order has to split each name into its number and ending first, as the
		    /// rule on item111 allows, and then sort by those two integers.
		    /// </summary>
		    public static VariableState item211;
		    public static VariableState item212;
		    public static VariableState item213;
		    public static VariableState item214;
		    /// <summary>
		    /// item311 is the ninth pair added to AllStates, because sets 1 and 2 add eight pairs
		    /// before it: (3 − 1) × 4 + 1 = 9. That count describes only the order in which the
		    /// initializer adds pairs. Dictionary does not promise to enumerate in insertion order.
		    /// Code that walks AllStates and expects item311 ninth, or expects the sets in numeric
		    /// order, relies on behaviour the type does not document.
		    /// </summary>
		    public static VariableState item311;
		    public static VariableState item312;
		    public static VariableState item313;
		    public static VariableState item314;
		    /// <summary>
		    /// Lookups in AllStates use the default string comparer, which compares exactly and is
		    /// case sensitive. "Item411", "ITEM411" and "item411 " with a trailing space are not
		    /// keys. Reading AllStates["Item411"] throws KeyNotFoundException, while
		    /// AllStates.TryGetValue("Item411", out v) returns false and sets v to null. Callers
		    /// that take names from input or data should therefore use TryGetValue or bring the
		    /// text to the exact key form first.
		    /// </summary>
		    public static VariableState item411;
		    public static VariableState item412;
		    public static VariableState item413;
		    public static VariableState item414;
		    /// <summary>
		    /// item511 to item514 close the last run of full sets before the 6 set breaks the
		    /// pattern, and item514 is the twentieth pair added to AllStates. After this, both the
		    /// field list and the dictionary hold only three 6 set entries in place. A reader
		    /// counting four lines per set falls out of step by one from item611 onward. Pair
		    /// positions after the 6 set are one lower than the simple (n − 1) × 4 + k count gives:
		    /// item711 is pair 24, not 25.
		    /// </summary>
		    public static VariableState item511;
		    public static VariableState item512;
		    public static VariableState item513;
		    public static VariableState item514;
		    /// <summary>
		    /// The 6 set runs item611 to item613 here. Its fourth member, item614, is declared at
		    /// the very end of this list and is also the last pair added to AllStates. Lookup by
		    /// name does not depend on position. Reading the file in order will not show item614
		    /// beside its siblings.
		    /// </summary>
		    public static VariableState item611;
		    /// <summary>
		    /// A name built from numbers, such as "item" + 6 + 14, gives "item614", which is a key.
		    /// So code that composes names for a set and reads AllStates finds all four 6 set
		    /// presets even though item614 is declared and added last. Code that instead walks the
		    /// declarations or the pairs in order and groups every four consecutive entries would
		    /// treat item611, item612, item613 and item711 as one set.
		    /// </summary>
		    public static VariableState item612;
		    public static VariableState item613;
		    /// <summary>
		    /// The 7 set follows the short 6 set directly, so the numbers jump from item613 to
		    /// item711 here.
		    /// </summary>
		    public static VariableState item711;
		    /// <summary>
		    /// From the 7 set onward, a preset's place in the initializer is 23 + (n − 7) × 4 + k,
		    /// where n is the leading number and k runs from 1 to 4 for endings 11 to 14. The 23
		    /// counts the twenty pairs of sets 1 to 5 plus the three 6 set pairs that come in
		    /// place. Worked: item712 gives 23 + 0 + 2 = 25, and item814 gives 23 + 4 + 4 = 31.
		    /// </summary>
		    public static VariableState item712;
		    public static VariableState item713;
		    public static VariableState item714;
		    /// <summary>
		    /// Any read or write of one of these static fields from outside the class first causes
		    /// VariableState's static initialization to run, and that builds AllStates. So an
		    /// assignment such as Item.VariableState.item811 = p, made from other code, always
		    /// lands after the dictionary was filled. The field then holds p, while
		    /// AllStates["item811"] keeps the reference it was built with. Code that swaps presets
		    /// this way must also store p under the key, or readers using the two paths disagree.
		    /// </summary>
		    public static VariableState item811;
		    public static VariableState item812;
		    public static VariableState item813;
		    public static VariableState item814;
		    /// <summary>
		    /// The 9 set is the last whose number has one digit, so its names are seven characters
		    /// long. The split rule on item111 becomes two substrings: the number is
		    /// name.Substring(4, name.Length - 6), and the ending is name.Substring(name.Length -
		    /// 2). Worked: "item914" has length 7, so the number is Substring(4, 1) = "9" and the
		    /// ending is Substring(5) = "14". The same two calls work unchanged for the longer
		    /// names that follow.
		    /// </summary>
		    public static VariableState item911;
		    public static VariableState item912;
		    public static VariableState item913;
		    public static VariableState item914;
		    /// <summary>
		    /// From here the number before the two-digit ending has two digits, and names grow to
		    /// eight characters. item1011 reads as 10 and 11, never 1 and 011, because endings
		    /// below 11 do not occur.
		    /// </summary>
		    public static VariableState item1011;
		    public static VariableState item1012;
		    public static VariableState item1013;
		    public static VariableState item1014;
		    /// <summary>
		    /// item1111 is the name most open to misreading, because all four digits after "item"
		    /// are 1. The two-digit ending settles it. The length is 8, so the number is
		    /// Substring(4, 2) = "11" and the ending is Substring(6) = "11", giving 11 and 11.
		    /// Reading it as 1 and 111 would need a three-digit ending, and reading it as 111 and 1
		    /// would need a one-digit ending. The list has neither.
		    /// </summary>
		    public static VariableState item1111;
		    public static VariableState item1112;
		    public static VariableState item1113;
		    public static VariableState item1114;
		    /// <summary>
		    /// Reading a preset through the dictionary gives the same object the field held at
		    /// build time. So AllStates["item1211"].Z = 2 also changes the Z seen through item1211,
		    /// as long as the field has not been reassigned since. If the value stored under the
		    /// key is null, that member access throws NullReferenceException. A key can be present
		    /// while its value is null, so a successful lookup does not mean a usable preset.
		    /// </summary>
		    public static VariableState item1211;
		    public static VariableState item1212;
		    public static VariableState item1213;
		    public static VariableState item1214;
		    /// <summary>
		    /// A preset's Name member is independent of its key, so a preset reached as item1311
		    /// may carry a Name of null or of any other text. When logging or showing which preset
		    /// is in use, report the key that was used for the lookup rather than reading Name from
		    /// the object. The key is the only text the lookup itself guarantees.
		    /// </summary>
		    public static VariableState item1311;
		    public static VariableState item1312;
		    public static VariableState item1313;
		    public static VariableState item1314;
		    public static VariableState item1411;
		    public static VariableState item1412;
		    public static VariableState item1413;
		    public static VariableState item1414;
		    /// <summary>
		    /// The link also breaks in the other direction. AllStates["item1511"] = q replaces only
		    /// the dictionary's value, and the field item1511 keeps the object it held. Code that
		    /// reads presets by field and code that reads them by key then see different presets
		    /// under the same name. Anyone replacing a preset outright, rather than editing its
		    /// members, has to assign both the field and the key to keep the two views in step.
		    /// </summary>
		    public static VariableState item1511;
		    public static VariableState item1512;
		    public static VariableState item1513;
		    public static VariableState item1514;
		    public static VariableState item1611;
		    public static VariableState item1612;
		    public static VariableState item1613;
		    public static VariableState item1614;
		    public static VariableState item1711;
		    public static VariableState item1712;
		    public static VariableState item1713;
		    public static VariableState item1714;
		    /// <summary>
		    /// The preset members carry no checks. Z and the two widths are plain floats and accept
		    /// negative values, NaN or infinity. The two chain strings accept any text, null
		    /// included. A preset such as item1811 can therefore hold values that make no sense for
		    /// drawing or collision, and nothing in VariableState rejects them when they are
		    /// written.
		    /// </summary>
		    public static VariableState item1811;
		    public static VariableState item1812;
		    public static VariableState item1813;
		    public static VariableState item1814;
		    public static VariableState item1911;
		    public static VariableState item1912;
		    public static VariableState item1913;
		    public static VariableState item1914;
		    /// <summary>
		    /// Here too, string order and numeric order part ways. Comparing "item2011" with
		    /// "item20011" ordinally, both share "item20", and in the next character '0' sorts
		    /// before '1'. So preset 200 comes before preset 20 in a plain string sort. Together
		    /// with the item211 case above, this means sorted keys interleave one-, two- and
		    /// three-digit numbers. Sort on the parsed number and ending whenever order matters.
		    /// </summary>
		    public static VariableState item2011;
		    public static VariableState item2012;
		    public static VariableState item2013;
		    public static VariableState item2014;
		    public static VariableState item2111;
		    public static VariableState item2112;
		    public static VariableState item2113;
		    public static VariableState item2114;
		    public static VariableState item2211;
		    public static VariableState item2212;
		    public static VariableState item2213;
		    public static VariableState item2214;
		    /// <summary>
		    /// The ending maps to the k of the position rule as k = ending − 10. For example,
		    /// item2313 has ending 13, so k = 3, and its pair position is 23 + (23 − 7) × 4 + 3 =
		    /// 90. The same subtraction turns any ending from 11 to 14 into an index from 1 to 4,
		    /// if code needs to hold a set's presets in a four-slot array.
		    /// </summary>
		    public static VariableState item2311;
		    public static VariableState item2312;
		    public static VariableState item2313;
		    public static VariableState item2314;
		    public static VariableState item2411;
		    public static VariableState item2412;
		    public static VariableState item2413;
		    public static VariableState item2414;
		    /// <summary>
		    /// Adding a preset takes two edits: a field here and a pair in AllStates. The
		    /// initializer adds the pairs one by one through Add, and Dictionary.Add throws
		    /// ArgumentException on a repeated key. A key typed twice, say "item2511" on two lines,
		    /// makes VariableState's static initialization fail. The runtime then throws
		    /// TypeInitializationException on that use and on every later use of the type in the
		    /// same process. Every preset becomes unreachable, not just the repeated one.
		    /// </summary>
		    public static VariableState item2511;
		    public static VariableState item2512;
		    public static VariableState item2513;
		    public static VariableState item2514;
		    public static VariableState item2611;
		    public static VariableState item2612;
		    public static VariableState item2613;
		    public static VariableState item2614;
		    public static VariableState item2711;
		    public static VariableState item2712;
		    public static VariableState item2713;
		    public static VariableState item2714;
		    public static VariableState item2811;
		    public static VariableState item2812;
		    public static VariableState item2813;
		    public static VariableState item2814;
		    public static VariableState item2911;
		    public static VariableState item2912;
		    public static VariableState item2913;
		    public static VariableState item2914;
		    /// <summary>
		    /// AllStates is itself a public static field without readonly, so any code can point it
		    /// at a different dictionary. Code that stored the old reference, for example in a
		    /// local variable or in a field of its own, keeps reading the old dictionary and never
		    /// sees entries added to the new one. Where both dictionaries hold the same object,
		    /// member edits show through both, but added or removed keys do not.
		    /// </summary>
		    public static VariableState item3011;
		    public static VariableState item3012;
		    public static VariableState item3013;
		    public static VariableState item3014;
		    public static VariableState item3111;
		    public static VariableState item3112;
		    public static VariableState item3113;
		    public static VariableState item3114;
		    public static VariableState item3211;
		    public static VariableState item3212;
		    public static VariableState item3213;
		    public static VariableState item3214;
		    public static VariableState item3311;
		    public static VariableState item3312;
		    public static VariableState item3313;
		    public static VariableState item3314;
		    public static VariableState item3411;
		    public static VariableState item3412;
		    public static VariableState item3413;
		    public static VariableState item3414;
		    /// <summary>
		    /// Dictionary supports many readers at once only while no thread writes to it. An Add,
		    /// Remove or indexer assignment running beside lookups on another thread can corrupt
		    /// the dictionary or return wrong results. No lock is taken around AllStates here, so
		    /// code that edits it off the thread that reads it needs its own locking. A single
		    /// assignment to one of these reference fields is atomic, but it does not update the
		    /// dictionary.
		    /// </summary>
		    public static VariableState item3511;
		    public static VariableState item3512;
		    public static VariableState item3513;
		    public static VariableState item3514;
		    public static VariableState item3611;
		    public static VariableState item3612;
		    public static VariableState item3613;
		    public static VariableState item3614;
		    public static VariableState item3711;
		    public static VariableState item3712;
		    public static VariableState item3713;
		    public static VariableState item3714;
		    public static VariableState item3811;
		    public static VariableState item3812;
		    public static VariableState item3813;
		    public static VariableState item3814;
		    public static VariableState item3911;
		    public static VariableState item3912;
		    public static VariableState item3913;
		    public static VariableState item3914;
		    /// <summary>
		    /// There is no index from a preset back to its key. With an object p in hand, finding
		    /// "item4011" means scanning AllStates for a value that is the same reference as p,
		    /// which can visit every pair. The answer need not be unique either. If several keys
		    /// were built from fields that held null, or from fields that held the same object, the
		    /// scan matches all of them, and Name cannot settle which one was meant.
		    /// </summary>
		    public static VariableState item4011;
		    public static VariableState item4012;
		    public static VariableState item4013;
		    public static VariableState item4014;
		    public static VariableState item4111;
		    public static VariableState item4112;
		    public static VariableState item4113;
		    public static VariableState item4114;
		    public static VariableState item4211;
		    public static VariableState item4212;
		    public static VariableState item4213;
		    public static VariableState item4214;
		    public static VariableState item4311;
		    public static VariableState item4312;
		    public static VariableState item4313;
		    public static VariableState item4314;
		    public static VariableState item4411;
		    public static VariableState item4412;
		    public static VariableState item4413;
		    public static VariableState item4414;
		    /// <summary>
		    /// Nothing here stops two fields, or two keys, from holding the same VariableState
		    /// object. If item4511 and item4512 were given one shared instance, setting Z through
		    /// either would change both presets, because there is only one object. To start a
		    /// preset from another's values without tying the two together, create a new
		    /// VariableState and copy each member across.
		    /// </summary>
		    public static VariableState item4511;
		    public static VariableState item4512;
		    public static VariableState item4513;
		    public static VariableState item4514;
		    public static VariableState item4611;
		    public static VariableState item4612;
		    public static VariableState item4613;
		    public static VariableState item4614;
		    public static VariableState item4711;
		    public static VariableState item4712;
		    public static VariableState item4713;
		    public static VariableState item4714;
		    public static VariableState item4811;
		    public static VariableState item4812;
		    public static VariableState item4813;
		    public static VariableState item4814;
		    public static VariableState item4911;
		    public static VariableState item4912;
		    public static VariableState item4913;
		    public static VariableState item4914;
		    /// <summary>
		    /// By the position rule at item712, item5011 is pair 23 + (50 − 7) × 4 + 1 = 196 in the
		    /// initializer, and item5014 is pair 199. Each later set adds four, so set 50 ends at
		    /// pair 199 and set 51 starts at pair 200. These figures describe only the order of the
		    /// Add calls. Lookups by key do not depend on them.
		    /// </summary>
		    public static VariableState item5011;
		    public static VariableState item5012;
		    public static VariableState item5013;
		    public static VariableState item5014;
		    public static VariableState item5111;
		    public static VariableState item5112;
		    public static VariableState item5113;
		    public static VariableState item5114;
		    public static VariableState item5211;
		    public static VariableState item5212;
		    public static VariableState item5213;
		    public static VariableState item5214;
		    public static VariableState item5311;
		    public static VariableState item5312;
		    public static VariableState item5313;
		    public static VariableState item5314;
		    public static VariableState item5411;
		    public static VariableState item5412;
		    public static VariableState item5413;
		    public static VariableState item5414;
		    /// <summary>
		    /// Reflection sees these names as fields of Item.VariableState, so
		    /// typeof(Item.VariableState).GetField("item5511").GetValue(null) returns the field's
		    /// current object. That is not always the object AllStates holds under the same text,
		    /// because either one may have been replaced after the build. Code that mixes
		    /// reflection with dictionary lookups should settle on one of the two as its source.
		    /// </summary>
		    public static VariableState item5511;
		    public static VariableState item5512;
		    public static VariableState item5513;
		    public static VariableState item5514;
		    public static VariableState item5611;
		    public static VariableState item5612;
		    public static VariableState item5613;
		    public static VariableState item5614;
		    public static VariableState item5711;
		    public static VariableState item5712;
		    public static VariableState item5713;
		    public static VariableState item5714;
		    public static VariableState item5811;
		    public static VariableState item5812;
		    public static VariableState item5813;
		    public static VariableState item5814;
		    public static VariableState item5911;
		    public static VariableState item5912;
		    public static VariableState item5913;
		    public static VariableState item5914;
		    /// <summary>
		    /// item6011 and item611 look alike but are different presets. Length 8 splits as 60 and
		    /// 11, while length 7 splits as 6 and 11. The same holds for item6014 against item614,
		    /// which sits at the end of the list. Only the lengths tell them apart, so parsing must
		    /// take the ending from the end of the name rather than counting digits from the front.
		    /// </summary>
		    public static VariableState item6011;
		    public static VariableState item6012;
		    public static VariableState item6013;
		    public static VariableState item6014;
		    public static VariableState item6111;
		    public static VariableState item6112;
		    public static VariableState item6113;
		    public static VariableState item6114;
		    public static VariableState item6211;
		    public static VariableState item6212;
		    public static VariableState item6213;
		    public static VariableState item6214;
		    public static VariableState item6311;
		    public static VariableState item6312;
		    public static VariableState item6313;
		    public static VariableState item6314;
		    public static VariableState item6411;
		    public static VariableState item6412;
		    public static VariableState item6413;
		    public static VariableState item6414;
		    /// <summary>
		    /// Each preset member is a plain public field, so writing item6511.Z, or any other
		    /// member, runs no code. There is no setter, event or flag here that tells anything the
		    /// preset changed. Whatever reads presets sees the new values only the next time it
		    /// reads them. Values already copied out of the preset elsewhere stay as they were.
		    /// </summary>
		    public static VariableState item6511;
		    public static VariableState item6512;
		    public static VariableState item6513;
		    public static VariableState item6514;
		    public static VariableState item6611;
		    public static VariableState item6612;
		    public static VariableState item6613;
		    public static VariableState item6614;
		    public static VariableState item6711;
		    public static VariableState item6712;
		    public static VariableState item6713;
		    public static VariableState item6714;
		    public static VariableState item6811;
		    public static VariableState item6812;
		    public static VariableState item6813;
		    public static VariableState item6814;
		    public static VariableState item6911;
		    public static VariableState item6912;
		    public static VariableState item6913;
		    public static VariableState item6914;
		    /// <summary>
		    /// To sort presets by number, turn each key into a pair of integers and sort on those.
		    /// "item7014" gives int.Parse("70") = 70 and int.Parse("14") = 14, so its sort key is
		    /// (70, 14). In that order, item711 at (7, 11) comes well before item7011 at (70, 11).
		    /// A plain string sort puts item7011 first, because after the shared "item7", '0' comes
		    /// before '1'.
		    /// </summary>
		    public static VariableState item7011;
		    public static VariableState item7012;
		    public static VariableState item7013;
		    public static VariableState item7014;
		    public static VariableState item7111;
		    public static VariableState item7112;
		    public static VariableState item7113;
		    public static VariableState item7114;
		    public static VariableState item7211;
		    public static VariableState item7212;
		    public static VariableState item7213;
		    public static VariableState item7214;
		    public static VariableState item7311;
		    public static VariableState item7312;
		    public static VariableState item7313;
		    public static VariableState item7314;
		    public static VariableState item7411;
		    public static VariableState item7412;
		    public static VariableState item7413;
		    public static VariableState item7414;
		    /// <summary>
		    /// The runtime runs VariableState's static initialization once per process, even when
		    /// several threads touch the type at the same time. One thread builds AllStates and any
		    /// others wait for it to finish, so no thread sees a half-built dictionary through
		    /// these fields. That guarantee covers only the build. Later edits to the fields, to
		    /// the dictionary or to a preset's members get no such ordering between threads.
		    /// </summary>
		    public static VariableState item7511;
		    public static VariableState item7512;
		    public static VariableState item7513;
		    public static VariableState item7514;
		    public static VariableState item7611;
		    public static VariableState item7612;
		    public static VariableState item7613;
		    public static VariableState item7614;
		    public static VariableState item7711;
		    public static VariableState item7712;
		    public static VariableState item7713;
		    public static VariableState item7714;
		    public static VariableState item7811;
		    public static VariableState item7812;
		    public static VariableState item7813;
		    public static VariableState item7814;
		    public static VariableState item7911;
		    public static VariableState item7912;
		    public static VariableState item7913;
		    public static VariableState item7914;
		    /// <summary>
		    /// TryGetValue reports whether the key exists, not whether a preset is stored there. If
		    /// item8011 held null when AllStates was built, TryGetValue("item8011", out v) returns
		    /// true with v null, while a mistyped key returns false, also with v null. Callers need
		    /// two checks: the return value, for a bad name, and v != null, for an empty slot.
		    /// Neither check alone gives the full answer.
		    /// </summary>
		    public static VariableState item8011;
		    public static VariableState item8012;
		    public static VariableState item8013;
		    public static VariableState item8014;
		    public static VariableState item8111;
		    public static VariableState item8112;
		    public static VariableState item8113;
		    public static VariableState item8114;
		    public static VariableState item8211;
		    public static VariableState item8212;
		    public static VariableState item8213;
		    public static VariableState item8214;
		    public static VariableState item8311;
		    public static VariableState item8312;
		    public static VariableState item8313;
		    public static VariableState item8314;
		    public static VariableState item8411;
		    public static VariableState item8412;
		    public static VariableState item8413;
		    public static VariableState item8414;
		    /// <summary>
		    /// AllStates.Count counts keys, including those whose value is null, so it tells how
		    /// many names are known, not how many presets have content. Counting presets that exist
		    /// means counting the values that are not null, for example AllStates.Values.Count(v
		    /// =&gt; v != null). Once entries have been added or removed, either count can also
		    /// differ from the number of fields declared here.
		    /// </summary>
		    public static VariableState item8511;
		    public static VariableState item8512;
		    public static VariableState item8513;
		    public static VariableState item8514;
		    public static VariableState item8611;
		    public static VariableState item8612;
		    public static VariableState item8613;
		    public static VariableState item8614;
		    public static VariableState item8711;
		    public static VariableState item8712;
		    public static VariableState item8713;
		    public static VariableState item8714;
		    public static VariableState item8811;
		    public static VariableState item8812;
		    public static VariableState item8813;
		    public static VariableState item8814;
		    public static VariableState item8911;
		    public static VariableState item8912;
		    public static VariableState item8913;
		    public static VariableState item8914;
		    /// <summary>
		    /// Calling ContainsKey("item9011") and then reading AllStates["item9011"] hashes and
		    /// searches the key twice. A write from another thread between the two calls can also
		    /// make the second call throw. TryGetValue does both in one call, which suits a map of
		    /// this size when names are checked often, for example once per frame.
		    /// </summary>
		    public static VariableState item9011;
		    public static VariableState item9012;
		    public static VariableState item9013;
		    public static VariableState item9014;
		    public static VariableState item9111;
		    public static VariableState item9112;
		    public static VariableState item9113;
		    public static VariableState item9114;
		    public static VariableState item9211;
		    public static VariableState item9212;
		    public static VariableState item9213;
		    public static VariableState item9214;
		    public static VariableState item9311;
		    public static VariableState item9312;
		    public static VariableState item9313;
		    public static VariableState item9314;
		    public static VariableState item9411;
		    public static VariableState item9412;
		    public static VariableState item9413;
		    public static VariableState item9414;
		    /// <summary>
		    /// Renaming a field here changes the name only where code refers to the field. The key
		    /// string in AllStates is plain text and stays "item9511" unless it is edited too.
		    /// After a rename, the field and the key no longer share a name. Lookups under the new
		    /// name throw or return false, while the old key still reaches the object the renamed
		    /// field held at build time.
		    /// </summary>
		    public static VariableState item9511;
		    public static VariableState item9512;
		    public static VariableState item9513;
		    public static VariableState item9514;
		    public static VariableState item9611;
		    public static VariableState item9612;
		    public static VariableState item9613;
		    public static VariableState item9614;
		    public static VariableState item9711;
		    public static VariableState item9712;
		    public static VariableState item9713;
		    public static VariableState item9714;
		    public static VariableState item9811;
		    public static VariableState item9812;
		    public static VariableState item9813;
		    public static VariableState item9814;
		    /// <summary>
		    /// The 99 set is the last with a two-digit number, so its names have eight characters,
		    /// and the next block starts nine-character names. Code that hard-codes Substring(4, 2)
		    /// for the number and Substring(6, 2) for the ending reads "item9914" correctly as 99
		    /// and 14. The same code turns "item10011" into 10 and "01", a preset that does not
		    /// exist. Use the length-based substrings shown at item911 instead.
		    /// </summary>
		    public static VariableState item9911;
		    public static VariableState item9912;
		    public static VariableState item9913;
		    public static VariableState item9914;
		    /// <summary>
		    /// From here the leading number has three digits. item10011 reads as 100 and 11, and
		    /// the longest names are nine characters.
		    /// </summary>
		    public static VariableState item10011;
		    public static VariableState item10012;
		    public static VariableState item10013;
		    public static VariableState item10014;
		    /// <summary>
		    /// Here is a worked split for a nine-character name. "item10111" has length 9, so the
		    /// number is Substring(4, 3) = "101" and the ending is Substring(7) = "11". The other
		    /// readings break the rule: 10 and 111 needs a three-digit ending, and 1011 and 1 needs
		    /// a one-digit one. The same name shows that the digits cannot be read left to right
		    /// without knowing the ending's width first.
		    /// </summary>
		    public static VariableState item10111;
		    public static VariableState item10112;
		    public static VariableState item10113;
		    public static VariableState item10114;
		    public static VariableState item10211;
		    public static VariableState item10212;
		    public static VariableState item10213;
		    public static VariableState item10214;
		    public static VariableState item10311;
		    public static VariableState item10312;
		    public static VariableState item10313;
		    public static VariableState item10314;
		    public static VariableState item10411;
		    public static VariableState item10412;
		    public static VariableState item10413;
		    public static VariableState item10414;
		    public static VariableState item10511;
		    public static VariableState item10512;
		    public static VariableState item10513;
		    public static VariableState item10514;
		    public static VariableState item10611;
		    public static VariableState item10612;
		    public static VariableState item10613;
		    public static VariableState item10614;
		    public static VariableState item10711;
		    public static VariableState item10712;
		    public static VariableState item10713;
		    public static VariableState item10714;
		    public static VariableState item10811;
		    public static VariableState item10812;
		    public static VariableState item10813;
		    public static VariableState item10814;
		    public static VariableState item10911;
		    public static VariableState item10912;
		    public static VariableState item10913;
		    public static VariableState item10914;
		    /// <summary>
		    /// The 110 set begins with item11011, whose digits read the same from either end. Its
		    /// length of 9 gives 110 and 11 under the rule. It is not a member of set 11, whose
		    /// names are eight characters long, item1111 to item1114. When matching a name by eye,
		    /// count its characters before comparing digits.
		    /// </summary>
		    public static VariableState item11011;
		    public static VariableState item11012;
		    public static VariableState item11013;
		    public static VariableState item11014;
		    public static VariableState item11111;
		    public static VariableState item11112;
		    public static VariableState item11113;
		    public static VariableState item11114;
		    public static VariableState item11211;
		    public static VariableState item11212;
		    public static VariableState item11213;
		    public static VariableState item11214;
		    public static VariableState item11311;
		    public static VariableState item11312;
		    public static VariableState item11313;
		    public static VariableState item11314;
		    public static VariableState item11411;
		    public static VariableState item11412;
		    public static VariableState item11413;
		    public static VariableState item11414;
		    public static VariableState item11511;
		    public static VariableState item11512;
		    public static VariableState item11513;
		    public static VariableState item11514;
		    public static VariableState item11611;
		    public static VariableState item11612;
		    public static VariableState item11613;
		    public static VariableState item11614;
		    public static VariableState item11711;
		    public static VariableState item11712;
		    public static VariableState item11713;
		    public static VariableState item11714;
		    public static VariableState item11811;
		    public static VariableState item11812;
		    public static VariableState item11813;
		    public static VariableState item11814;
		    public static VariableState item11911;
		    public static VariableState item11912;
		    public static VariableState item11913;
		    public static VariableState item11914;
		    /// <summary>
		    /// By the position rule at item712, item12011 is pair 23 + (120 − 7) × 4 + 1 = 476 in
		    /// the initializer, and item12014 is pair 479. Working out a sample like this helps
		    /// check a large edit. If a pair above was lost or duplicated, the pair at a known
		    /// position stops matching its expected name. Lookups still go by key either way.
		    /// </summary>
		    public static VariableState item12011;
		    public static VariableState item12012;
		    public static VariableState item12013;
		    public static VariableState item12014;
		    public static VariableState item12111;
		    public static VariableState item12112;
		    public static VariableState item12113;
		    public static VariableState item12114;
		    public static VariableState item12211;
		    public static VariableState item12212;
		    public static VariableState item12213;
		    public static VariableState item12214;
		    public static VariableState item12311;
		    public static VariableState item12312;
		    public static VariableState item12313;
		    public static VariableState item12314;
		    public static VariableState item12411;
		    public static VariableState item12412;
		    public static VariableState item12413;
		    public static VariableState item12414;
		    public static VariableState item12511;
		    public static VariableState item12512;
		    public static VariableState item12513;
		    public static VariableState item12514;
		    public static VariableState item12611;
		    public static VariableState item12612;
		    public static VariableState item12613;
		    public static VariableState item12614;
		    public static VariableState item12711;
		    public static VariableState item12712;
		    public static VariableState item12713;
		    public static VariableState item12714;
		    public static VariableState item12811;
		    public static VariableState item12812;
		    public static VariableState item12813;
		    public static VariableState item12814;
		    public static VariableState item12911;
		    public static VariableState item12912;
		    public static VariableState item12913;
		    public static VariableState item12914;
		    /// <summary>
		    /// These fields are static members of VariableState, not members of Item, so each
		    /// preset has one slot for the whole process, not one per Item. Two Items given the
		    /// same preset read the same object. Any per-Item difference in depth, chain or width
		    /// has to be kept on the Item itself or in a separate VariableState, because one preset
		    /// here cannot hold different values for different Items.
		    /// </summary>
		    public static VariableState item13011;
		    public static VariableState item13012;
		    public static VariableState item13013;
		    public static VariableState item13014;
		    public static VariableState item13111;
		    public static VariableState item13112;
		    public static VariableState item13113;
		    public static VariableState item13114;
		    public static VariableState item13211;
		    public static VariableState item13212;
		    public static VariableState item13213;
		    public static VariableState item13214;
		    public static VariableState item13311;
		    public static VariableState item13312;
		    public static VariableState item13313;
		    public static VariableState item13314;
		    public static VariableState item13411;
		    public static VariableState item13412;
		    public static VariableState item13413;
		    public static VariableState item13414;
		    public static VariableState item13511;
		    public static VariableState item13512;
		    public static VariableState item13513;
		    public static VariableState item13514;
		    public static VariableState item13611;
		    public static VariableState item13612;
		    public static VariableState item13613;
		    public static VariableState item13614;
		    public static VariableState item13711;
		    public static VariableState item13712;
		    public static VariableState item13713;
		    public static VariableState item13714;
		    public static VariableState item13811;
		    public static VariableState item13812;
		    public static VariableState item13813;
		    public static VariableState item13814;
		    public static VariableState item13911;
		    public static VariableState item13912;
		    public static VariableState item13913;
		    public static VariableState item13914;
		    /// <summary>
		    /// Inside Item, the preset is reached as VariableState.item14011. From other types it
		    /// needs the outer class as well, Item.VariableState.item14011, because VariableState
		    /// is nested in Item. AllStates works the same way, as
		    /// Item.VariableState.AllStates["item14011"]. Either path starts VariableState's static
		    /// initialization if it has not run yet, so the first use of either one builds the
		    /// whole dictionary.
		    /// </summary>
		    public static VariableState item14011;
		    public static VariableState item14012;
		    public static VariableState item14013;
		    public static VariableState item14014;
		    public static VariableState item14111;
		    public static VariableState item14112;
		    public static VariableState item14113;
		    public static VariableState item14114;
		    public static VariableState item14211;
		    public static VariableState item14212;
		    public static VariableState item14213;
		    public static VariableState item14214;
		    public static VariableState item14311;
		    public static VariableState item14312;
		    public static VariableState item14313;
		    public static VariableState item14314;
		    public static VariableState item14411;
		    public static VariableState item14412;
		    public static VariableState item14413;
		    public static VariableState item14414;
		    public static VariableState item14511;
		    public static VariableState item14512;
		    public static VariableState item14513;
		    public static VariableState item14514;
		    public static VariableState item14611;
		    public static VariableState item14612;
		    public static VariableState item14613;
		    public static VariableState item14614;
		    public static VariableState item14711;
		    public static VariableState item14712;
		    public static VariableState item14713;
		    public static VariableState item14714;
		    public static VariableState item14811;
		    public static VariableState item14812;
		    public static VariableState item14813;
		    public static VariableState item14814;
		    public static VariableState item14911;
		    public static VariableState item14912;
		    public static VariableState item14913;
		    public static VariableState item14914;
		    /// <summary>
		    /// Removing a preset also takes two edits. Deleting only the field leaves its line in
		    /// the AllStates initializer naming a field that no longer exists, and the compiler
		    /// rejects that. Deleting only the pair compiles, and the field stays usable by name.
		    /// Lookups of "item15011" would then throw or return false, so code that builds names
		    /// from numbers would skip that preset.
		    /// </summary>
		    public static VariableState item15011;
		    public static VariableState item15012;
		    public static VariableState item15013;
		    public static VariableState item15014;
		    public static VariableState item15111;
		    public static VariableState item15112;
		    public static VariableState item15113;
		    public static VariableState item15114;
		    public static VariableState item15211;
		    public static VariableState item15212;
		    public static VariableState item15213;
		    public static VariableState item15214;
		    public static VariableState item15311;
		    public static VariableState item15312;
		    public static VariableState item15313;
		    public static VariableState item15314;
		    public static VariableState item15411;
		    public static VariableState item15412;
		    public static VariableState item15413;
		    public static VariableState item15414;
		    public static VariableState item15511;
		    public static VariableState item15512;
		    public static VariableState item15513;
		    public static VariableState item15514;
		    public static VariableState item15611;
		    public static VariableState item15612;
		    public static VariableState item15613;
		    public static VariableState item15614;
		    public static VariableState item15711;
		    public static VariableState item15712;
		    public static VariableState item15713;
		    public static VariableState item15714;
		    public static VariableState item15811;
		    public static VariableState item15812;
		    public static VariableState item15813;
		    public static VariableState item15814;
		    public static VariableState item15911;
		    public static VariableState item15912;
		    public static VariableState item15913;
		    public static VariableState item15914;
		    /// <summary>
		    /// Adding or removing keys while a foreach runs over AllStates, its Keys or its Values
		    /// makes the next step of that loop throw InvalidOperationException. Changing a
		    /// preset's members during such a loop is fine, because that changes the VariableState
		    /// object and not the dictionary. To add or drop entries found while scanning, collect
		    /// their names first and change the dictionary after the loop ends.
		    /// </summary>
		    public static VariableState item16011;
		    public static VariableState item16012;
		    public static VariableState item16013;
		    public static VariableState item16014;
		    public static VariableState item16111;
		    public static VariableState item16112;
		    public static VariableState item16113;
		    public static VariableState item16114;
		    public static VariableState item16211;
		    public static VariableState item16212;
		    public static VariableState item16213;
		    public static VariableState item16214;
		    public static VariableState item16311;
		    public static VariableState item16312;
		    public static VariableState item16313;
		    public static VariableState item16314;
		    public static VariableState item16411;
		    public static VariableState item16412;
		    public static VariableState item16413;
		    public static VariableState item16414;
		    public static VariableState item16511;
		    public static VariableState item16512;
		    public static VariableState item16513;
		    public static VariableState item16514;
		    public static VariableState item16611;
		    public static VariableState item16612;
		    public static VariableState item16613;
		    public static VariableState item16614;
		    public static VariableState item16711;
		    public static VariableState item16712;
		    public static VariableState item16713;
		    public static VariableState item16714;
		    public static VariableState item16811;
		    public static VariableState item16812;
		    public static VariableState item16813;
		    public static VariableState item16814;
		    public static VariableState item16911;
		    public static VariableState item16912;
		    public static VariableState item16913;
		    public static VariableState item16914;
		    /// <summary>
		    /// Only the endings 11 to 14 exist as keys. A composed name with any other ending, such
		    /// as "item17015" or "item17010", finds nothing, and the lookup does not fall back to a
		    /// neighbouring ending. Code that computes the ending from other values should keep it
		    /// within 11 to 14 before building the name, or be ready for the lookup to throw or
		    /// return false.
		    /// </summary>
		    public static VariableState item17011;
		    public static VariableState item17012;
		    public static VariableState item17013;
		    public static VariableState item17014;
		    public static VariableState item17111;
		    public static VariableState item17112;
		    public static VariableState item17113;
		    public static VariableState item17114;
		    public static VariableState item17211;
		    public static VariableState item17212;
		    public static VariableState item17213;
		    public static VariableState item17214;
		    public static VariableState item17311;
		    public static VariableState item17312;
		    public static VariableState item17313;
		    public static VariableState item17314;
		    public static VariableState item17411;
		    public static VariableState item17412;
		    public static VariableState item17413;
		    public static VariableState item17414;
		    public static VariableState item17511;
		    public static VariableState item17512;
		    public static VariableState item17513;
		    public static VariableState item17514;
		    public static VariableState item17611;
		    public static VariableState item17612;
		    public static VariableState item17613;
		    public static VariableState item17614;
		    public static VariableState item17711;
		    public static VariableState item17712;
		    public static VariableState item17713;
		    public static VariableState item17714;
		    public static VariableState item17811;
		    public static VariableState item17812;
		    public static VariableState item17813;
		    public static VariableState item17814;
		    public static VariableState item17911;
		    public static VariableState item17912;
		    public static VariableState item17913;
		    public static VariableState item17914;
		    /// <summary>
		    /// Leading numbers are written without zero padding: set 18 is item1811, and set 180 is
		    /// item18011. A name built with padding, such as "item" + 18.ToString("000") + "11",
		    /// gives "item01811", which is not a key. Build names from the plain number so that
		    /// they match these keys character for character.
		    /// </summary>
		    public static VariableState item18011;
		    public static VariableState item18012;
		    public static VariableState item18013;
		    public static VariableState item18014;
		    public static VariableState item18111;
		    public static VariableState item18112;
		    public static VariableState item18113;
		    public static VariableState item18114;
		    public static VariableState item18211;
		    public static VariableState item18212;
		    public static VariableState item18213;
		    public static VariableState item18214;
		    public static VariableState item18311;
		    public static VariableState item18312;
		    public static VariableState item18313;
		    public static VariableState item18314;
		    public static VariableState item18411;
		    public static VariableState item18412;
		    public static VariableState item18413;
		    public static VariableState item18414;
		    public static VariableState item18511;
		    public static VariableState item18512;
		    public static VariableState item18513;
		    public static VariableState item18514;
		    public static VariableState item18611;
		    public static VariableState item18612;
		    public static VariableState item18613;
		    public static VariableState item18614;
		    public static VariableState item18711;
		    public static VariableState item18712;
		    public static VariableState item18713;
		    public static VariableState item18714;
		    public static VariableState item18811;
		    public static VariableState item18812;
		    public static VariableState item18813;
		    public static VariableState item18814;
		    public static VariableState item18911;
		    public static VariableState item18912;
		    public static VariableState item18913;
		    public static VariableState item18914;
		    /// <summary>
		    /// A key is composed as "item" + n + e, with n from 1 to 300 and e from 11 to 14. For
		    /// example, n = 190 and e = 11 give "item19011", the field on the next line. The number
		    /// is written without padding and the ending always has two digits. So each pair of
		    /// values gives exactly one string, and no two pairs give the same string.
		    /// </summary>
		    public static VariableState item19011;
		    public static VariableState item19012;
		    public static VariableState item19013;
		    public static VariableState item19014;
		    public static VariableState item19111;
		    public static VariableState item19112;
		    public static VariableState item19113;
		    public static VariableState item19114;
		    public static VariableState item19211;
		    public static VariableState item19212;
		    public static VariableState item19213;
		    public static VariableState item19214;
		    public static VariableState item19311;
		    public static VariableState item19312;
		    public static VariableState item19313;
		    public static VariableState item19314;
		    public static VariableState item19411;
		    public static VariableState item19412;
		    public static VariableState item19413;
		    public static VariableState item19414;
		    public static VariableState item19511;
		    public static VariableState item19512;
		    public static VariableState item19513;
		    public static VariableState item19514;
		    public static VariableState item19611;
		    public static VariableState item19612;
		    public static VariableState item19613;
		    public static VariableState item19614;
		    public static VariableState item19711;
		    public static VariableState item19712;
		    public static VariableState item19713;
		    public static VariableState item19714;
		    public static VariableState item19811;
		    public static VariableState item19812;
		    public static VariableState item19813;
		    public static VariableState item19814;
		    public static VariableState item19911;
		    public static VariableState item19912;
		    public static VariableState item19913;
		    public static VariableState item19914;
		    /// <summary>
		    /// By the position rule at item712, item20011 is pair 23 + (200 − 7) × 4 + 1 = 796, and
		    /// item20014 is pair 799, where set 200 ends. Sets 201 to 300 add 100 × 4 = 400 more
		    /// pairs, bringing the count to 1199. item614 then follows as pair 1200, which matches
		    /// the total given at item111.
		    /// </summary>
		    public static VariableState item20011;
		    public static VariableState item20012;
		    public static VariableState item20013;
		    public static VariableState item20014;
		    public static VariableState item20111;
		    public static VariableState item20112;
		    public static VariableState item20113;
		    public static VariableState item20114;
		    public static VariableState item20211;
		    public static VariableState item20212;
		    public static VariableState item20213;
		    public static VariableState item20214;
		    public static VariableState item20311;
		    public static VariableState item20312;
		    public static VariableState item20313;
		    public static VariableState item20314;
		    public static VariableState item20411;
		    public static VariableState item20412;
		    public static VariableState item20413;
		    public static VariableState item20414;
		    public static VariableState item20511;
		    public static VariableState item20512;
		    public static VariableState item20513;
		    public static VariableState item20514;
		    public static VariableState item20611;
		    public static VariableState item20612;
		    public static VariableState item20613;
		    public static VariableState item20614;
		    public static VariableState item20711;
		    public static VariableState item20712;
		    public static VariableState item20713;
		    public static VariableState item20714;
		    public static VariableState item20811;
		    public static VariableState item20812;
		    public static VariableState item20813;
		    public static VariableState item20814;
		    public static VariableState item20911;
		    public static VariableState item20912;
		    public static VariableState item20913;
		    public static VariableState item20914;
		    /// <summary>
		    /// AllStates can also lose a key at run time. AllStates.Remove("item21011") deletes the
		    /// pair for every later reader in the process, while the field item21011 keeps its
		    /// object. Unlike the field, the removed key cannot be reached under any name
		    /// afterwards, unless code puts it back with Add or the indexer.
		    /// </summary>
		    public static VariableState item21011;
		    public static VariableState item21012;
		    public static VariableState item21013;
		    public static VariableState item21014;
		    public static VariableState item21111;
		    public static VariableState item21112;
		    public static VariableState item21113;
		    public static VariableState item21114;
		    public static VariableState item21211;
		    public static VariableState item21212;
		    public static VariableState item21213;
		    public static VariableState item21214;
		    public static VariableState item21311;
		    public static VariableState item21312;
		    public static VariableState item21313;
		    public static VariableState item21314;
		    public static VariableState item21411;
		    public static VariableState item21412;
		    public static VariableState item21413;
		    public static VariableState item21414;
		    public static VariableState item21511;
		    public static VariableState item21512;
		    public static VariableState item21513;
		    public static VariableState item21514;
		    public static VariableState item21611;
		    public static VariableState item21612;
		    public static VariableState item21613;
		    public static VariableState item21614;
		    public static VariableState item21711;
		    public static VariableState item21712;
		    public static VariableState item21713;
		    public static VariableState item21714;
		    public static VariableState item21811;
		    public static VariableState item21812;
		    public static VariableState item21813;
		    public static VariableState item21814;
		    public static VariableState item21911;
		    public static VariableState item21912;
		    public static VariableState item21913;
		    public static VariableState item21914;
		    /// <summary>
		    /// Values edited into a preset stay for as long as the process runs, because the object
		    /// lives in a static field. A change made to item22011 at one point in play is what
		    /// every later reader of that preset sees. To undo the change, keep the old member
		    /// values and write them back. The dictionary holds the same object, so it has no
		    /// earlier copy to restore from.
		    /// </summary>
		    public static VariableState item22011;
		    public static VariableState item22012;
		    public static VariableState item22013;
		    public static VariableState item22014;
		    public static VariableState item22111;
		    public static VariableState item22112;
		    public static VariableState item22113;
		    public static VariableState item22114;
		    public static VariableState item22211;
		    public static VariableState item22212;
		    public static VariableState item22213;
		    public static VariableState item22214;
		    public static VariableState item22311;
		    public static VariableState item22312;
		    public static VariableState item22313;
		    public static VariableState item22314;
		    public static VariableState item22411;
		    public static VariableState item22412;
		    public static VariableState item22413;
		    public static VariableState item22414;
		    public static VariableState item22511;
		    public static VariableState item22512;
		    public static VariableState item22513;
		    public static VariableState item22514;
		    public static VariableState item22611;
		    public static VariableState item22612;
		    public static VariableState item22613;
		    public static VariableState item22614;
		    public static VariableState item22711;
		    public static VariableState item22712;
		    public static VariableState item22713;
		    public static VariableState item22714;
		    public static VariableState item22811;
		    public static VariableState item22812;
		    public static VariableState item22813;
		    public static VariableState item22814;
		    public static VariableState item22911;
		    public static VariableState item22912;
		    public static VariableState item22913;
		    public static VariableState item22914;
		    /// <summary>
		    /// Each lookup in AllStates hashes the key string and searches for it. Code that reads
		    /// one preset often can keep the returned reference and skip later lookups. The stored
		    /// reference still sees member edits, because it is the same object. It does not see a
		    /// new object later put into the field or under the key, so it keeps reading the preset
		    /// as it was when it was fetched.
		    /// </summary>
		    public static VariableState item23011;
		    public static VariableState item23012;
		    public static VariableState item23013;
		    public static VariableState item23014;
		    public static VariableState item23111;
		    public static VariableState item23112;
		    public static VariableState item23113;
		    public static VariableState item23114;
		    public static VariableState item23211;
		    public static VariableState item23212;
		    public static VariableState item23213;
		    public static VariableState item23214;
		    public static VariableState item23311;
		    public static VariableState item23312;
		    public static VariableState item23313;
		    public static VariableState item23314;
		    public static VariableState item23411;
		    public static VariableState item23412;
		    public static VariableState item23413;
		    public static VariableState item23414;
		    public static VariableState item23511;
		    public static VariableState item23512;
		    public static VariableState item23513;
		    public static VariableState item23514;
		    public static VariableState item23611;
		    public static VariableState item23612;
		    public static VariableState item23613;
		    public static VariableState item23614;
		    public static VariableState item23711;
		    public static VariableState item23712;
		    public static VariableState item23713;
		    public static VariableState item23714;
		    public static VariableState item23811;
		    public static VariableState item23812;
		    public static VariableState item23813;
		    public static VariableState item23814;
		    public static VariableState item23911;
		    public static VariableState item23912;
		    public static VariableState item23913;
		    public static VariableState item23914;
		    /// <summary>
		    /// Parsing a key back into numbers uses the same substrings.
		    /// int.Parse("item24013".Substring(4, 3)) is 240, and
		    /// int.Parse("item24013".Substring(7)) is 13. For "item614", the number is Substring(4,
		    /// 1) = "6" and the ending is "14", so it parses into the 6 set even though it is
		    /// declared and added last.
		    /// </summary>
		    public static VariableState item24011;
		    public static VariableState item24012;
		    public static VariableState item24013;
		    public static VariableState item24014;
		    public static VariableState item24111;
		    public static VariableState item24112;
		    public static VariableState item24113;
		    public static VariableState item24114;
		    public static VariableState item24211;
		    public static VariableState item24212;
		    public static VariableState item24213;
		    public static VariableState item24214;
		    public static VariableState item24311;
		    public static VariableState item24312;
		    public static VariableState item24313;
		    public static VariableState item24314;
		    public static VariableState item24411;
		    public static VariableState item24412;
		    public static VariableState item24413;
		    public static VariableState item24414;
		    public static VariableState item24511;
		    public static VariableState item24512;
		    public static VariableState item24513;
		    public static VariableState item24514;
		    public static VariableState item24611;
		    public static VariableState item24612;
		    public static VariableState item24613;
		    public static VariableState item24614;
		    public static VariableState item24711;
		    public static VariableState item24712;
		    public static VariableState item24713;
		    public static VariableState item24714;
		    public static VariableState item24811;
		    public static VariableState item24812;
		    public static VariableState item24813;
		    public static VariableState item24814;
		    public static VariableState item24911;
		    public static VariableState item24912;
		    public static VariableState item24913;
		    public static VariableState item24914;
		    /// <summary>
		    /// By the position rule at item712, item25011 is pair 23 + (250 − 7) × 4 + 1 = 996, and
		    /// item25014 is pair 999. So item25111, the first preset of the next set, is the
		    /// thousandth pair added. As with the other position figures, this is only the order of
		    /// the Add calls in the initializer.
		    /// </summary>
		    public static VariableState item25011;
		    public static VariableState item25012;
		    public static VariableState item25013;
		    public static VariableState item25014;
		    public static VariableState item25111;
		    public static VariableState item25112;
		    public static VariableState item25113;
		    public static VariableState item25114;
		    public static VariableState item25211;
		    public static VariableState item25212;
		    public static VariableState item25213;
		    public static VariableState item25214;
		    public static VariableState item25311;
		    public static VariableState item25312;
		    public static VariableState item25313;
		    public static VariableState item25314;
		    public static VariableState item25411;
		    public static VariableState item25412;
		    public static VariableState item25413;
		    public static VariableState item25414;
		    public static VariableState item25511;
		    public static VariableState item25512;
		    public static VariableState item25513;
		    public static VariableState item25514;
		    public static VariableState item25611;
		    public static VariableState item25612;
		    public static VariableState item25613;
		    public static VariableState item25614;
		    public static VariableState item25711;
		    public static VariableState item25712;
		    public static VariableState item25713;
		    public static VariableState item25714;
		    public static VariableState item25811;
		    public static VariableState item25812;
		    public static VariableState item25813;
		    public static VariableState item25814;
		    public static VariableState item25911;
		    public static VariableState item25912;
		    public static VariableState item25913;
		    public static VariableState item25914;
		    /// <summary>
		    /// The one-way split depends on every ending having exactly two digits. If an ending
		    /// such as 115 were ever added, set 26 would get "item26115", which also reads as set
		    /// 261 with ending 15. The two readings would then be impossible to tell apart. Any new
		    /// ending has to keep the two-digit width for the rule on item111 to hold.
		    /// </summary>
		    public static VariableState item26011;
		    public static VariableState item26012;
		    public static VariableState item26013;
		    public static VariableState item26014;
		    public static VariableState item26111;
		    public static VariableState item26112;
		    public static VariableState item26113;
		    public static VariableState item26114;
		    public static VariableState item26211;
		    public static VariableState item26212;
		    public static VariableState item26213;
		    public static VariableState item26214;
		    public static VariableState item26311;
		    public static VariableState item26312;
		    public static VariableState item26313;
		    public static VariableState item26314;
		    public static VariableState item26411;
		    public static VariableState item26412;
		    public static VariableState item26413;
		    public static VariableState item26414;
		    public static VariableState item26511;
		    public static VariableState item26512;
		    public static VariableState item26513;
		    public static VariableState item26514;
		    public static VariableState item26611;
		    public static VariableState item26612;
		    public static VariableState item26613;
		    public static VariableState item26614;
		    public static VariableState item26711;
		    public static VariableState item26712;
		    public static VariableState item26713;
		    public static VariableState item26714;
		    public static VariableState item26811;
		    public static VariableState item26812;
		    public static VariableState item26813;
		    public static VariableState item26814;
		    public static VariableState item26911;
		    public static VariableState item26912;
		    public static VariableState item26913;
		    public static VariableState item26914;
		    /// <summary>
		    /// From set 7 to set 300, each set is declared on four consecutive lines and added as
		    /// four consecutive pairs, in the same order in both places. A check that compares the
		    /// field list with the initializer line by line can therefore match them one to one. It
		    /// only has to allow for the three in-place 6 set entries and for item614, which comes
		    /// last in both.
		    /// </summary>
		    public static VariableState item27011;
		    public static VariableState item27012;
		    public static VariableState item27013;
		    public static VariableState item27014;
		    public static VariableState item27111;
		    public static VariableState item27112;
		    public static VariableState item27113;
		    public static VariableState item27114;
		    public static VariableState item27211;
		    public static VariableState item27212;
		    public static VariableState item27213;
		    public static VariableState item27214;
		    public static VariableState item27311;
		    public static VariableState item27312;
		    public static VariableState item27313;
		    public static VariableState item27314;
		    public static VariableState item27411;
		    public static VariableState item27412;
		    public static VariableState item27413;
		    public static VariableState item27414;
		    public static VariableState item27511;
		    public static VariableState item27512;
		    public static VariableState item27513;
		    public static VariableState item27514;
		    public static VariableState item27611;
		    public static VariableState item27612;
		    public static VariableState item27613;
		    public static VariableState item27614;
		    public static VariableState item27711;
		    public static VariableState item27712;
		    public static VariableState item27713;
		    public static VariableState item27714;
		    public static VariableState item27811;
		    public static VariableState item27812;
		    public static VariableState item27813;
		    public static VariableState item27814;
		    public static VariableState item27911;
		    public static VariableState item27912;
		    public static VariableState item27913;
		    public static VariableState item27914;
		    /// <summary>
		    /// AllStates.Count and a count of the fields found by reflection start out equal,
		    /// because each declared preset field has one pair here. They drift apart as soon as
		    /// keys are added to or removed from the dictionary at run time, because that changes
		    /// Count and leaves the declared fields as they are. Either number answers a different
		    /// question, so pick the one that matches the need.
		    /// </summary>
		    public static VariableState item28011;
		    public static VariableState item28012;
		    public static VariableState item28013;
		    public static VariableState item28014;
		    public static VariableState item28111;
		    public static VariableState item28112;
		    public static VariableState item28113;
		    public static VariableState item28114;
		    public static VariableState item28211;
		    public static VariableState item28212;
		    public static VariableState item28213;
		    public static VariableState item28214;
		    public static VariableState item28311;
		    public static VariableState item28312;
		    public static VariableState item28313;
		    public static VariableState item28314;
		    public static VariableState item28411;
		    public static VariableState item28412;
		    public static VariableState item28413;
		    public static VariableState item28414;
		    public static VariableState item28511;
		    public static VariableState item28512;
		    public static VariableState item28513;
		    public static VariableState item28514;
		    public static VariableState item28611;
		    public static VariableState item28612;
		    public static VariableState item28613;
		    public static VariableState item28614;
		    public static VariableState item28711;
		    public static VariableState item28712;
		    public static VariableState item28713;
		    public static VariableState item28714;
		    public static VariableState item28811;
		    public static VariableState item28812;
		    public static VariableState item28813;
		    public static VariableState item28814;
		    public static VariableState item28911;
		    public static VariableState item28912;
		    public static VariableState item28913;
		    public static VariableState item28914;
		    /// <summary>
		    /// By the position rule at item712, item29011 is pair 23 + (290 − 7) × 4 + 1 = 1156,
		    /// and item29014 is pair 1159. From here, ten full sets remain up to set 300, and each
		    /// adds four pairs to the initializer.
		    /// </summary>
		    public static VariableState item29011;
		    public static VariableState item29012;
		    public static VariableState item29013;
		    public static VariableState item29014;
		    public static VariableState item29111;
		    public static VariableState item29112;
		    public static VariableState item29113;
		    public static VariableState item29114;
		    public static VariableState item29211;
		    public static VariableState item29212;
		    public static VariableState item29213;
		    public static VariableState item29214;
		    public static VariableState item29311;
		    public static VariableState item29312;
		    public static VariableState item29313;
		    public static VariableState item29314;
		    public static VariableState item29411;
		    public static VariableState item29412;
		    public static VariableState item29413;
		    public static VariableState item29414;
		    public static VariableState item29511;
		    public static VariableState item29512;
		    public static VariableState item29513;
		    public static VariableState item29514;
		    public static VariableState item29611;
		    public static VariableState item29612;
		    public static VariableState item29613;
		    public static VariableState item29614;
		    public static VariableState item29711;
		    public static VariableState item29712;
		    public static VariableState item29713;
		    public static VariableState item29714;
		    public static VariableState item29811;
		    public static VariableState item29812;
		    public static VariableState item29813;
		    public static VariableState item29814;
		    /// <summary>
		    /// A plain string sort of the keys neither starts with item111 nor ends with item30014.
		    /// It starts with "item10011", because after "item1" the character '0' is the smallest
		    /// that occurs. It ends with "item9914", because '9' is the largest character after
		    /// "item" and "9914" beats every other name starting with "item9". item29911 sorts just
		    /// before item29912, as expected, but well before item3011, which begins with '3'.
		    /// </summary>
		    public static VariableState item29911;
		    public static VariableState item29912;
		    public static VariableState item29913;
		    public static VariableState item29914;
		    /// <summary>
		    /// item30011 to item30013 are pairs 1196 to 1198 in the initializer, and item30014 is
		    /// pair 1199. In a string sort, item614 does not stay at the end. It falls after
		    /// item6114 and before item6211, because it shares "item61" with those keys and its
		    /// next character, '4', is higher than '1'.
		    /// </summary>
		    public static VariableState item30011;
		    public static VariableState item30012;
		    public static VariableState item30013;
		    /// <summary>
		    /// item30014 has the highest number in the list, and the last full set of four ends
		    /// here.
		    /// </summary>
		    public static VariableState item30014;
		    /// <summary>
		    /// Belongs to the 6 set by its digits (6 and 14) even though it is declared last. It is
		    /// added last in AllStates too, as the final pair.
		    /// </summary>
		    public static VariableState item614;

			/// <summary>
			/// The lookup from preset name to preset. This is a static field initializer, so it
			/// runs once, when VariableState's statics are first used. It copies the reference each
			/// field above holds at that moment.
			/// </summary>
			public static Dictionary<string, VariableState> AllStates = new Dictionary<string, VariableState>
			{
                { "item111", item111},
                { "item112", item112},
                { "item113", item113},
                { "item114", item114},
                { "item211", item211},
                { "item212", item212},
                { "item213", item213},
                { "item214", item214},
                { "item311", item311},
                { "item312", item312},
                { "item313", item313},
                { "item314", item314},
                { "item411", item411},
                { "item412", item412},
                { "item413", item413},
                { "item414", item414},
                { "item511", item511},
                { "item512", item512},
                { "item513", item513},
                { "item514", item514},
                { "item611", item611},
                { "item612", item612},
                { "item613", item613},
                { "item711", item711},
                { "item712", item712},
                { "item713", item713},
                { "item714", item714},
                { "item811", item811},
                { "item812", item812},
                { "item813", item813},
                { "item814", item814},
                { "item911", item911},
                { "item912", item912},
                { "item913", item913},
                { "item914", item914},
                { "item1011", item1011},
                { "item1012", item1012},
                { "item1013", item1013},
                { "item1014", item1014},
                { "item1111", item1111},
                { "item1112", item1112},
                { "item1113", item1113},
                { "item1114", item1114},
                { "item1211", item1211},
                { "item1212", item1212},
                { "item1213", item1213},
                { "item1214", item1214},
                { "item1311", item1311},
                { "item1312", item1312},
                { "item1313", item1313},
                { "item1314", item1314},
                { "item1411", item1411},
                { "item1412", item1412},
                { "item1413", item1413},
                { "item1414", item1414},
                { "item1511", item1511},
                { "item1512", item1512},
                { "item1513", item1513},
                { "item1514", item1514},
                { "item1611", item1611},
                { "item1612", item1612},
                { "item1613", item1613},
                { "item1614", item1614},
                { "item1711", item1711},
                { "item1712", item1712},
                { "item1713", item1713},
                { "item1714", item1714},
                { "item1811", item1811},
                { "item1812", item1812},
                { "item1813", item1813},
                { "item1814", item1814},
                { "item1911", item1911},
                { "item1912", item1912},
                { "item1913", item1913},
                { "item1914", item1914},
                { "item2011", item2011},
                { "item2012", item2012},
                { "item2013", item2013},
                { "item2014", item2014},
                { "item2111", item2111},
                { "item2112", item2112},
                { "item2113", item2113},
                { "item2114", item2114},
                { "item2211", item2211},
                { "item2212", item2212},
                { "item2213", item2213},
                { "item2214", item2214},
                { "item2311", item2311},
                { "item2312", item2312},
                { "item2313", item2313},
                { "item2314", item2314},
                { "item2411", item2411},
                { "item2412", item2412},
                { "item2413", item2413},
                { "item2414", item2414},
                { "item2511", item2511},
                { "item2512", item2512},
                { "item2513", item2513},
                { "item2514", item2514},
                { "item2611", item2611},
                { "item2612", item2612},
                { "item2613", item2613},
                { "item2614", item2614},
                { "item2711", item2711},
                { "item2712", item2712},
                { "item2713", item2713},
                { "item2714", item2714},
                { "item2811", item2811},
                { "item2812", item2812},
                { "item2813", item2813},
                { "item2814", item2814},
                { "item2911", item2911},
                { "item2912", item2912},
                { "item2913", item2913},
                { "item2914", item2914},
                { "item3011", item3011},
                { "item3012", item3012},
                { "item3013", item3013},
                { "item3014", item3014},
                { "item3111", item3111},
                { "item3112", item3112},
                { "item3113", item3113},
                { "item3114", item3114},
                { "item3211", item3211},
                { "item3212", item3212},
                { "item3213", item3213},
                { "item3214", item3214},
                { "item3311", item3311},
                { "item3312", item3312},
                { "item3313", item3313},
                { "item3314", item3314},
                { "item3411", item3411},
                { "item3412", item3412},
                { "item3413", item3413},
                { "item3414", item3414},
                { "item3511", item3511},
                { "item3512", item3512},
                { "item3513", item3513},
                { "item3514", item3514},
                { "item3611", item3611},
                { "item3612", item3612},
                { "item3613", item3613},
                { "item3614", item3614},
                { "item3711", item3711},
                { "item3712", item3712},
                { "item3713", item3713},
                { "item3714", item3714},
                { "item3811", item3811},
                { "item3812", item3812},
                { "item3813", item3813},
                { "item3814", item3814},
                { "item3911", item3911},
                { "item3912", item3912},
                { "item3913", item3913},
                { "item3914", item3914},
                { "item4011", item4011},
                { "item4012", item4012},
                { "item4013", item4013},
                { "item4014", item4014},
                { "item4111", item4111},
                { "item4112", item4112},
                { "item4113", item4113},
                { "item4114", item4114},
                { "item4211", item4211},
                { "item4212", item4212},
                { "item4213", item4213},
                { "item4214", item4214},
                { "item4311", item4311},
                { "item4312", item4312},
                { "item4313", item4313},
                { "item4314", item4314},
                { "item4411", item4411},
                { "item4412", item4412},
                { "item4413", item4413},
                { "item4414", item4414},
                { "item4511", item4511},
                { "item4512", item4512},
                { "item4513", item4513},
                { "item4514", item4514},
                { "item4611", item4611},
                { "item4612", item4612},
                { "item4613", item4613},
                { "item4614", item4614},
                { "item4711", item4711},
                { "item4712", item4712},
                { "item4713", item4713},
                { "item4714", item4714},
                { "item4811", item4811},
                { "item4812", item4812},
                { "item4813", item4813},
                { "item4814", item4814},
                { "item4911", item4911},
                { "item4912", item4912},
                { "item4913", item4913},
                { "item4914", item4914},
                { "item5011", item5011},
                { "item5012", item5012},
                { "item5013", item5013},
                { "item5014", item5014},
                { "item5111", item5111},
                { "item5112", item5112},
                { "item5113", item5113},
                { "item5114", item5114},
                { "item5211", item5211},
                { "item5212", item5212},
                { "item5213", item5213},
                { "item5214", item5214},
                { "item5311", item5311},
                { "item5312", item5312},
                { "item5313", item5313},
                { "item5314", item5314},
                { "item5411", item5411},
                { "item5412", item5412},
                { "item5413", item5413},
                { "item5414", item5414},
                { "item5511", item5511},
                { "item5512", item5512},
                { "item5513", item5513},
                { "item5514", item5514},
                { "item5611", item5611},
                { "item5612", item5612},
                { "item5613", item5613},
                { "item5614", item5614},
                { "item5711", item5711},
                { "item5712", item5712},
                { "item5713", item5713},
                { "item5714", item5714},
                { "item5811", item5811},
                { "item5812", item5812},
                { "item5813", item5813},
                { "item5814", item5814},
                { "item5911", item5911},
                { "item5912", item5912},
                { "item5913", item5913},
                { "item5914", item5914},
                { "item6011", item6011},
                { "item6012", item6012},
                { "item6013", item6013},
                { "item6014", item6014},
                { "item6111", item6111},
                { "item6112", item6112},
                { "item6113", item6113},
                { "item6114", item6114},
                { "item6211", item6211},
                { "item6212", item6212},
                { "item6213", item6213},
                { "item6214", item6214},
                { "item6311", item6311},
                { "item6312", item6312},
                { "item6313", item6313},
                { "item6314", item6314},
                { "item6411", item6411},
                { "item6412", item6412},
                { "item6413", item6413},
                { "item6414", item6414},
                { "item6511", item6511},
                { "item6512", item6512},
                { "item6513", item6513},
                { "item6514", item6514},
                { "item6611", item6611},
                { "item6612", item6612},
                { "item6613", item6613},
                { "item6614", item6614},
                { "item6711", item6711},
                { "item6712", item6712},
                { "item6713", item6713},
                { "item6714", item6714},
                { "item6811", item6811},
                { "item6812", item6812},
                { "item6813", item6813},
                { "item6814", item6814},
                { "item6911", item6911},
                { "item6912", item6912},
                { "item6913", item6913},
                { "item6914", item6914},
                { "item7011", item7011},
                { "item7012", item7012},
                { "item7013", item7013},
                { "item7014", item7014},
                { "item7111", item7111},
                { "item7112", item7112},
                { "item7113", item7113},
                { "item7114", item7114},
                { "item7211", item7211},
                { "item7212", item7212},
                { "item7213", item7213},
                { "item7214", item7214},
                { "item7311", item7311},
                { "item7312", item7312},
                { "item7313", item7313},
                { "item7314", item7314},
                { "item7411", item7411},
                { "item7412", item7412},
                { "item7413", item7413},
                { "item7414", item7414},
                { "item7511", item7511},
                { "item7512", item7512},
                { "item7513", item7513},
                { "item7514", item7514},
                { "item7611", item7611},
                { "item7612", item7612},
                { "item7613", item7613},
                { "item7614", item7614},
                { "item7711", item7711},
                { "item7712", item7712},
                { "item7713", item7713},
                { "item7714", item7714},
                { "item7811", item7811},
                { "item7812", item7812},
                { "item7813", item7813},
                { "item7814", item7814},
                { "item7911", item7911},
                { "item7912", item7912},
                { "item7913", item7913},
                { "item7914", item7914},
                { "item8011", item8011},
                { "item8012", item8012},
                { "item8013", item8013},
                { "item8014", item8014},
                { "item8111", item8111},
                { "item8112", item8112},
                { "item8113", item8113},
                { "item8114", item8114},
                { "item8211", item8211},
                { "item8212", item8212},
                { "item8213", item8213},
                { "item8214", item8214},
                { "item8311", item8311},
                { "item8312", item8312},
                { "item8313", item8313},
                { "item8314", item8314},
                { "item8411", item8411},
                { "item8412", item8412},
                { "item8413", item8413},
                { "item8414", item8414},
                { "item8511", item8511},
                { "item8512", item8512},
                { "item8513", item8513},
                { "item8514", item8514},
                { "item8611", item8611},
                { "item8612", item8612},
                { "item8613", item8613},
                { "item8614", item8614},
                { "item8711", item8711},
                { "item8712", item8712},
                { "item8713", item8713},
                { "item8714", item8714},
                { "item8811", item8811},
                { "item8812", item8812},
                { "item8813", item8813},
                { "item8814", item8814},
                { "item8911", item8911},
                { "item8912", item8912},
                { "item8913", item8913},
                { "item8914", item8914},
                { "item9011", item9011},
                { "item9012", item9012},
                { "item9013", item9013},
                { "item9014", item9014},
                { "item9111", item9111},
                { "item9112", item9112},
                { "item9113", item9113},
                { "item9114", item9114},
                { "item9211", item9211},
                { "item9212", item9212},
                { "item9213", item9213},
                { "item9214", item9214},
                { "item9311", item9311},
                { "item9312", item9312},
                { "item9313", item9313},
                { "item9314", item9314},
                { "item9411", item9411},
                { "item9412", item9412},
                { "item9413", item9413},
                { "item9414", item9414},
                { "item9511", item9511},
                { "item9512", item9512},
                { "item9513", item9513},
                { "item9514", item9514},
                { "item9611", item9611},
                { "item9612", item9612},
                { "item9613", item9613},
                { "item9614", item9614},
                { "item9711", item9711},
                { "item9712", item9712},
                { "item9713", item9713},
                { "item9714", item9714},
                { "item9811", item9811},
                { "item9812", item9812},
                { "item9813", item9813},
                { "item9814", item9814},
                { "item9911", item9911},
                { "item9912", item9912},
                { "item9913", item9913},
                { "item9914", item9914},
                { "item10011", item10011},
                { "item10012", item10012},
                { "item10013", item10013},
                { "item10014", item10014},
                { "item10111", item10111},
                { "item10112", item10112},
                { "item10113", item10113},
                { "item10114", item10114},
                { "item10211", item10211},
                { "item10212", item10212},
                { "item10213", item10213},
                { "item10214", item10214},
                { "item10311", item10311},
                { "item10312", item10312},
                { "item10313", item10313},
                { "item10314", item10314},
                { "item10411", item10411},
                { "item10412", item10412},
                { "item10413", item10413},
                { "item10414", item10414},
                { "item10511", item10511},
                { "item10512", item10512},
                { "item10513", item10513},
                { "item10514", item10514},
                { "item10611", item10611},
                { "item10612", item10612},
                { "item10613", item10613},
                { "item10614", item10614},
                { "item10711", item10711},
                { "item10712", item10712},
                { "item10713", item10713},
                { "item10714", item10714},
                { "item10811", item10811},
                { "item10812", item10812},
                { "item10813", item10813},
                { "item10814", item10814},
                { "item10911", item10911},
                { "item10912", item10912},
                { "item10913", item10913},
                { "item10914", item10914},
                { "item11011", item11011},
                { "item11012", item11012},
                { "item11013", item11013},
                { "item11014", item11014},
                { "item11111", item11111},
                { "item11112", item11112},
                { "item11113", item11113},
                { "item11114", item11114},
                { "item11211", item11211},
                { "item11212", item11212},
                { "item11213", item11213},
                { "item11214", item11214},
                { "item11311", item11311},
                { "item11312", item11312},
                { "item11313", item11313},
                { "item11314", item11314},
                { "item11411", item11411},
                { "item11412", item11412},
                { "item11413", item11413},
                { "item11414", item11414},
                { "item11511", item11511},
                { "item11512", item11512},
                { "item11513", item11513},
                { "item11514", item11514},
                { "item11611", item11611},
                { "item11612", item11612},
                { "item11613", item11613},
                { "item11614", item11614},
                { "item11711", item11711},
                { "item11712", item11712},
                { "item11713", item11713},
                { "item11714", item11714},
                { "item11811", item11811},
                { "item11812", item11812},
                { "item11813", item11813},
                { "item11814", item11814},
                { "item11911", item11911},
                { "item11912", item11912},
                { "item11913", item11913},
                { "item11914", item11914},
                { "item12011", item12011},
                { "item12012", item12012},
                { "item12013", item12013},
                { "item12014", item12014},
                { "item12111", item12111},
                { "item12112", item12112},
                { "item12113", item12113},
                { "item12114", item12114},
                { "item12211", item12211},
                { "item12212", item12212},
                { "item12213", item12213},
                { "item12214", item12214},
                { "item12311", item12311},
                { "item12312", item12312},
                { "item12313", item12313},
                { "item12314", item12314},
                { "item12411", item12411},
                { "item12412", item12412},
                { "item12413", item12413},
                { "item12414", item12414},
                { "item12511", item12511},
                { "item12512", item12512},
                { "item12513", item12513},
                { "item12514", item12514},
                { "item12611", item12611},
                { "item12612", item12612},
                { "item12613", item12613},
                { "item12614", item12614},
                { "item12711", item12711},
                { "item12712", item12712},
                { "item12713", item12713},
                { "item12714", item12714},
                { "item12811", item12811},
                { "item12812", item12812},
                { "item12813", item12813},
                { "item12814", item12814},
                { "item12911", item12911},
                { "item12912", item12912},
                { "item12913", item12913},
                { "item12914", item12914},
                { "item13011", item13011},
                { "item13012", item13012},
                { "item13013", item13013},
                { "item13014", item13014},
                { "item13111", item13111},
                { "item13112", item13112},
                { "item13113", item13113},
                { "item13114", item13114},
                { "item13211", item13211},
                { "item13212", item13212},
                { "item13213", item13213},
                { "item13214", item13214},
                { "item13311", item13311},
                { "item13312", item13312},
                { "item13313", item13313},
                { "item13314", item13314},
                { "item13411", item13411},
                { "item13412", item13412},
                { "item13413", item13413},
                { "item13414", item13414},
                { "item13511", item13511},
                { "item13512", item13512},
                { "item13513", item13513},
                { "item13514", item13514},
                { "item13611", item13611},
                { "item13612", item13612},
                { "item13613", item13613},
                { "item13614", item13614},
                { "item13711", item13711},
                { "item13712", item13712},
                { "item13713", item13713},
                { "item13714", item13714},
                { "item13811", item13811},
                { "item13812", item13812},
                { "item13813", item13813},
                { "item13814", item13814},
                { "item13911", item13911},
                { "item13912", item13912},
                { "item13913", item13913},
                { "item13914", item13914},
                { "item14011", item14011},
                { "item14012", item14012},
                { "item14013", item14013},
                { "item14014", item14014},
                { "item14111", item14111},
                { "item14112", item14112},
                { "item14113", item14113},
                { "item14114", item14114},
                { "item14211", item14211},
                { "item14212", item14212},
                { "item14213", item14213},
                { "item14214", item14214},
                { "item14311", item14311},
                { "item14312", item14312},
                { "item14313", item14313},
                { "item14314", item14314},
                { "item14411", item14411},
                { "item14412", item14412},
                { "item14413", item14413},
                { "item14414", item14414},
                { "item14511", item14511},
                { "item14512", item14512},
                { "item14513", item14513},
                { "item14514", item14514},
                { "item14611", item14611},
                { "item14612", item14612},
                { "item14613", item14613},
                { "item14614", item14614},
                { "item14711", item14711},
                { "item14712", item14712},
                { "item14713", item14713},
                { "item14714", item14714},
                { "item14811", item14811},
                { "item14812", item14812},
                { "item14813", item14813},
                { "item14814", item14814},
                { "item14911", item14911},
                { "item14912", item14912},
                { "item14913", item14913},
                { "item14914", item14914},
                { "item15011", item15011},
                { "item15012", item15012},
                { "item15013", item15013},
                { "item15014", item15014},
                { "item15111", item15111},
                { "item15112", item15112},
                { "item15113", item15113},
                { "item15114", item15114},
                { "item15211", item15211},
                { "item15212", item15212},
                { "item15213", item15213},
                { "item15214", item15214},
                { "item15311", item15311},
                { "item15312", item15312},
                { "item15313", item15313},
                { "item15314", item15314},
                { "item15411", item15411},
                { "item15412", item15412},
                { "item15413", item15413},
                { "item15414", item15414},
                { "item15511", item15511},
                { "item15512", item15512},
                { "item15513", item15513},
                { "item15514", item15514},
                { "item15611", item15611},
                { "item15612", item15612},
                { "item15613", item15613},
                { "item15614", item15614},
                { "item15711", item15711},
                { "item15712", item15712},
                { "item15713", item15713},
                { "item15714", item15714},
                { "item15811", item15811},
                { "item15812", item15812},
                { "item15813", item15813},
                { "item15814", item15814},
                { "item15911", item15911},
                { "item15912", item15912},
                { "item15913", item15913},
                { "item15914", item15914},
                { "item16011", item16011},
                { "item16012", item16012},
                { "item16013", item16013},
                { "item16014", item16014},
                { "item16111", item16111},
                { "item16112", item16112},
                { "item16113", item16113},
                { "item16114", item16114},
                { "item16211", item16211},
                { "item16212", item16212},
                { "item16213", item16213},
                { "item16214", item16214},
                { "item16311", item16311},
                { "item16312", item16312},
                { "item16313", item16313},
                { "item16314", item16314},
                { "item16411", item16411},
                { "item16412", item16412},
                { "item16413", item16413},
                { "item16414", item16414},
                { "item16511", item16511},
                { "item16512", item16512},
                { "item16513", item16513},
                { "item16514", item16514},
                { "item16611", item16611},
                { "item16612", item16612},
                { "item16613", item16613},
                { "item16614", item16614},
                { "item16711", item16711},
                { "item16712", item16712},
                { "item16713", item16713},
                { "item16714", item16714},
                { "item16811", item16811},
                { "item16812", item16812},
                { "item16813", item16813},
                { "item16814", item16814},
                { "item16911", item16911},
                { "item16912", item16912},
                { "item16913", item16913},
                { "item16914", item16914},
                { "item17011", item17011},
                { "item17012", item17012},
                { "item17013", item17013},
                { "item17014", item17014},
                { "item17111", item17111},
                { "item17112", item17112},
                { "item17113", item17113},
                { "item17114", item17114},
                { "item17211", item17211},
                { "item17212", item17212},
                { "item17213", item17213},
                { "item17214", item17214},
                { "item17311", item17311},
                { "item17312", item17312},
                { "item17313", item17313},
                { "item17314", item17314},
                { "item17411", item17411},
                { "item17412", item17412},
                { "item17413", item17413},
                { "item17414", item17414},
                { "item17511", item17511},
                { "item17512", item17512},
                { "item17513", item17513},
                { "item17514", item17514},
                { "item17611", item17611},
                { "item17612", item17612},
                { "item17613", item17613},
                { "item17614", item17614},
                { "item17711", item17711},
                { "item17712", item17712},
                { "item17713", item17713},
                { "item17714", item17714},
                { "item17811", item17811},
                { "item17812", item17812},
                { "item17813", item17813},
                { "item17814", item17814},
                { "item17911", item17911},
                { "item17912", item17912},
                { "item17913", item17913},
                { "item17914", item17914},
                { "item18011", item18011},
                { "item18012", item18012},
                { "item18013", item18013},
                { "item18014", item18014},
                { "item18111", item18111},
                { "item18112", item18112},
                { "item18113", item18113},
                { "item18114", item18114},
                { "item18211", item18211},
                { "item18212", item18212},
                { "item18213", item18213},
                { "item18214", item18214},
                { "item18311", item18311},
                { "item18312", item18312},
                { "item18313", item18313},
                { "item18314", item18314},
                { "item18411", item18411},
                { "item18412", item18412},
                { "item18413", item18413},
                { "item18414", item18414},
                { "item18511", item18511},
                { "item18512", item18512},
                { "item18513", item18513},
                { "item18514", item18514},
                { "item18611", item18611},
                { "item18612", item18612},
                { "item18613", item18613},
                { "item18614", item18614},
                { "item18711", item18711},
                { "item18712", item18712},
                { "item18713", item18713},
                { "item18714", item18714},
                { "item18811", item18811},
                { "item18812", item18812},
                { "item18813", item18813},
                { "item18814", item18814},
                { "item18911", item18911},
                { "item18912", item18912},
                { "item18913", item18913},
                { "item18914", item18914},
                { "item19011", item19011},
                { "item19012", item19012},
                { "item19013", item19013},
                { "item19014", item19014},
                { "item19111", item19111},
                { "item19112", item19112},
                { "item19113", item19113},
                { "item19114", item19114},
                { "item19211", item19211},
                { "item19212", item19212},
                { "item19213", item19213},
                { "item19214", item19214},
                { "item19311", item19311},
                { "item19312", item19312},
                { "item19313", item19313},
                { "item19314", item19314},
                { "item19411", item19411},
                { "item19412", item19412},
                { "item19413", item19413},
                { "item19414", item19414},
                { "item19511", item19511},
                { "item19512", item19512},
                { "item19513", item19513},
                { "item19514", item19514},
                { "item19611", item19611},
                { "item19612", item19612},
                { "item19613", item19613},
                { "item19614", item19614},
                { "item19711", item19711},
                { "item19712", item19712},
                { "item19713", item19713},
                { "item19714", item19714},
                { "item19811", item19811},
                { "item19812", item19812},
                { "item19813", item19813},
                { "item19814", item19814},
                { "item19911", item19911},
                { "item19912", item19912},
                { "item19913", item19913},
                { "item19914", item19914},
                { "item20011", item20011},
                { "item20012", item20012},
                { "item20013", item20013},
                { "item20014", item20014},
                { "item20111", item20111},
                { "item20112", item20112},
                { "item20113", item20113},
                { "item20114", item20114},
                { "item20211", item20211},
                { "item20212", item20212},
                { "item20213", item20213},
                { "item20214", item20214},
                { "item20311", item20311},
                { "item20312", item20312},
                { "item20313", item20313},
                { "item20314", item20314},
                { "item20411", item20411},
                { "item20412", item20412},
                { "item20413", item20413},
                { "item20414", item20414},
                { "item20511", item20511},
                { "item20512", item20512},
                { "item20513", item20513},
                { "item20514", item20514},
                { "item20611", item20611},
                { "item20612", item20612},
                { "item20613", item20613},
                { "item20614", item20614},
                { "item20711", item20711},
                { "item20712", item20712},
                { "item20713", item20713},
                { "item20714", item20714},
                { "item20811", item20811},
                { "item20812", item20812},
                { "item20813", item20813},
                { "item20814", item20814},
                { "item20911", item20911},
                { "item20912", item20912},
                { "item20913", item20913},
                { "item20914", item20914},
                { "item21011", item21011},
                { "item21012", item21012},
                { "item21013", item21013},
                { "item21014", item21014},
                { "item21111", item21111},
                { "item21112", item21112},
                { "item21113", item21113},
                { "item21114", item21114},
                { "item21211", item21211},
                { "item21212", item21212},
                { "item21213", item21213},
                { "item21214", item21214},
                { "item21311", item21311},
                { "item21312", item21312},
                { "item21313", item21313},
                { "item21314", item21314},
                { "item21411", item21411},
                { "item21412", item21412},
                { "item21413", item21413},
                { "item21414", item21414},
                { "item21511", item21511},
                { "item21512", item21512},
                { "item21513", item21513},
                { "item21514", item21514},
                { "item21611", item21611},
                { "item21612", item21612},
                { "item21613", item21613},
                { "item21614", item21614},
                { "item21711", item21711},
                { "item21712", item21712},
                { "item21713", item21713},
                { "item21714", item21714},
                { "item21811", item21811},
                { "item21812", item21812},
                { "item21813", item21813},
                { "item21814", item21814},
                { "item21911", item21911},
                { "item21912", item21912},
                { "item21913", item21913},
                { "item21914", item21914},
                { "item22011", item22011},
                { "item22012", item22012},
                { "item22013", item22013},
                { "item22014", item22014},
                { "item22111", item22111},
                { "item22112", item22112},
                { "item22113", item22113},
                { "item22114", item22114},
                { "item22211", item22211},
                { "item22212", item22212},
                { "item22213", item22213},
                { "item22214", item22214},
                { "item22311", item22311},
                { "item22312", item22312},
                { "item22313", item22313},
                { "item22314", item22314},
                { "item22411", item22411},
                { "item22412", item22412},
                { "item22413", item22413},
                { "item22414", item22414},
                { "item22511", item22511},
                { "item22512", item22512},
                { "item22513", item22513},
                { "item22514", item22514},
                { "item22611", item22611},
                { "item22612", item22612},
                { "item22613", item22613},
                { "item22614", item22614},
                { "item22711", item22711},
                { "item22712", item22712},
                { "item22713", item22713},
                { "item22714", item22714},
                { "item22811", item22811},
                { "item22812", item22812},
                { "item22813", item22813},
                { "item22814", item22814},
                { "item22911", item22911},
                { "item22912", item22912},
                { "item22913", item22913},
                { "item22914", item22914},
                { "item23011", item23011},
                { "item23012", item23012},
                { "item23013", item23013},
                { "item23014", item23014},
                { "item23111", item23111},
                { "item23112", item23112},
                { "item23113", item23113},
                { "item23114", item23114},
                { "item23211", item23211},
                { "item23212", item23212},
                { "item23213", item23213},
                { "item23214", item23214},
                { "item23311", item23311},
                { "item23312", item23312},
                { "item23313", item23313},
                { "item23314", item23314},
                { "item23411", item23411},
                { "item23412", item23412},
                { "item23413", item23413},
                { "item23414", item23414},
                { "item23511", item23511},
                { "item23512", item23512},
                { "item23513", item23513},
                { "item23514", item23514},
                { "item23611", item23611},
                { "item23612", item23612},
                { "item23613", item23613},
                { "item23614", item23614},
                { "item23711", item23711},
                { "item23712", item23712},
                { "item23713", item23713},
                { "item23714", item23714},
                { "item23811", item23811},
                { "item23812", item23812},
                { "item23813", item23813},
                { "item23814", item23814},
                { "item23911", item23911},
                { "item23912", item23912},
                { "item23913", item23913},
                { "item23914", item23914},
                { "item24011", item24011},
                { "item24012", item24012},
                { "item24013", item24013},
                { "item24014", item24014},
                { "item24111", item24111},
                { "item24112", item24112},
                { "item24113", item24113},
                { "item24114", item24114},
                { "item24211", item24211},
                { "item24212", item24212},
                { "item24213", item24213},
                { "item24214", item24214},
                { "item24311", item24311},
                { "item24312", item24312},
                { "item24313", item24313},
                { "item24314", item24314},
                { "item24411", item24411},
                { "item24412", item24412},
                { "item24413", item24413},
                { "item24414", item24414},
                { "item24511", item24511},
                { "item24512", item24512},
                { "item24513", item24513},
                { "item24514", item24514},
                { "item24611", item24611},
                { "item24612", item24612},
                { "item24613", item24613},
                { "item24614", item24614},
                { "item24711", item24711},
                { "item24712", item24712},
                { "item24713", item24713},
                { "item24714", item24714},
                { "item24811", item24811},
                { "item24812", item24812},
                { "item24813", item24813},
                { "item24814", item24814},
                { "item24911", item24911},
                { "item24912", item24912},
                { "item24913", item24913},
                { "item24914", item24914},
                { "item25011", item25011},
                { "item25012", item25012},
                { "item25013", item25013},
                { "item25014", item25014},
                { "item25111", item25111},
                { "item25112", item25112},
                { "item25113", item25113},
                { "item25114", item25114},
                { "item25211", item25211},
                { "item25212", item25212},
                { "item25213", item25213},
                { "item25214", item25214},
                { "item25311", item25311},
                { "item25312", item25312},
                { "item25313", item25313},
                { "item25314", item25314},
                { "item25411", item25411},
                { "item25412", item25412},
                { "item25413", item25413},
                { "item25414", item25414},
                { "item25511", item25511},
                { "item25512", item25512},
                { "item25513", item25513},
                { "item25514", item25514},
                { "item25611", item25611},
                { "item25612", item25612},
                { "item25613", item25613},
                { "item25614", item25614},
                { "item25711", item25711},
                { "item25712", item25712},
                { "item25713", item25713},
                { "item25714", item25714},
                { "item25811", item25811},
                { "item25812", item25812},
                { "item25813", item25813},
                { "item25814", item25814},
                { "item25911", item25911},
                { "item25912", item25912},
                { "item25913", item25913},
                { "item25914", item25914},
                { "item26011", item26011},
                { "item26012", item26012},
                { "item26013", item26013},
                { "item26014", item26014},
                { "item26111", item26111},
                { "item26112", item26112},
                { "item26113", item26113},
                { "item26114", item26114},
                { "item26211", item26211},
                { "item26212", item26212},
                { "item26213", item26213},
                { "item26214", item26214},
                { "item26311", item26311},
                { "item26312", item26312},
                { "item26313", item26313},
                { "item26314", item26314},
                { "item26411", item26411},
                { "item26412", item26412},
                { "item26413", item26413},
                { "item26414", item26414},
                { "item26511", item26511},
                { "item26512", item26512},
                { "item26513", item26513},
                { "item26514", item26514},
                { "item26611", item26611},
                { "item26612", item26612},
                { "item26613", item26613},
                { "item26614", item26614},
                { "item26711", item26711},
                { "item26712", item26712},
                { "item26713", item26713},
                { "item26714", item26714},
                { "item26811", item26811},
                { "item26812", item26812},
                { "item26813", item26813},
                { "item26814", item26814},
                { "item26911", item26911},
                { "item26912", item26912},
                { "item26913", item26913},
                { "item26914", item26914},
                { "item27011", item27011},
                { "item27012", item27012},
                { "item27013", item27013},
                { "item27014", item27014},
                { "item27111", item27111},
                { "item27112", item27112},
                { "item27113", item27113},
                { "item27114", item27114},
                { "item27211", item27211},
                { "item27212", item27212},
                { "item27213", item27213},
                { "item27214", item27214},
                { "item27311", item27311},
                { "item27312", item27312},
                { "item27313", item27313},
                { "item27314", item27314},
                { "item27411", item27411},
                { "item27412", item27412},
                { "item27413", item27413},
                { "item27414", item27414},
                { "item27511", item27511},
                { "item27512", item27512},
                { "item27513", item27513},
                { "item27514", item27514},
                { "item27611", item27611},
                { "item27612", item27612},
                { "item27613", item27613},
                { "item27614", item27614},
                { "item27711", item27711},
                { "item27712", item27712},
                { "item27713", item27713},
                { "item27714", item27714},
                { "item27811", item27811},
                { "item27812", item27812},
                { "item27813", item27813},
                { "item27814", item27814},
                { "item27911", item27911},
                { "item27912", item27912},
                { "item27913", item27913},
                { "item27914", item27914},
                { "item28011", item28011},
                { "item28012", item28012},
                { "item28013", item28013},
                { "item28014", item28014},
                { "item28111", item28111},
                { "item28112", item28112},
                { "item28113", item28113},
                { "item28114", item28114},
                { "item28211", item28211},
                { "item28212", item28212},
                { "item28213", item28213},
                { "item28214", item28214},
                { "item28311", item28311},
                { "item28312", item28312},
                { "item28313", item28313},
                { "item28314", item28314},
                { "item28411", item28411},
                { "item28412", item28412},
                { "item28413", item28413},
                { "item28414", item28414},
                { "item28511", item28511},
                { "item28512", item28512},
                { "item28513", item28513},
                { "item28514", item28514},
                { "item28611", item28611},
                { "item28612", item28612},
                { "item28613", item28613},
                { "item28614", item28614},
                { "item28711", item28711},
                { "item28712", item28712},
                { "item28713", item28713},
                { "item28714", item28714},
                { "item28811", item28811},
                { "item28812", item28812},
                { "item28813", item28813},
                { "item28814", item28814},
                { "item28911", item28911},
                { "item28912", item28912},
                { "item28913", item28913},
                { "item28914", item28914},
                { "item29011", item29011},
                { "item29012", item29012},
                { "item29013", item29013},
                { "item29014", item29014},
                { "item29111", item29111},
                { "item29112", item29112},
                { "item29113", item29113},
                { "item29114", item29114},
                { "item29211", item29211},
                { "item29212", item29212},
                { "item29213", item29213},
                { "item29214", item29214},
                { "item29311", item29311},
                { "item29312", item29312},
                { "item29313", item29313},
                { "item29314", item29314},
                { "item29411", item29411},
                { "item29412", item29412},
                { "item29413", item29413},
                { "item29414", item29414},
                { "item29511", item29511},
                { "item29512", item29512},
                { "item29513", item29513},
                { "item29514", item29514},
                { "item29611", item29611},
                { "item29612", item29612},
                { "item29613", item29613},
                { "item29614", item29614},
                { "item29711", item29711},
                { "item29712", item29712},
                { "item29713", item29713},
                { "item29714", item29714},
                { "item29811", item29811},
                { "item29812", item29812},
                { "item29813", item29813},
                { "item29814", item29814},
                { "item29911", item29911},
                { "item29912", item29912},
                { "item29913", item29913},
                { "item29914", item29914},
                { "item30011", item30011},
                { "item30012", item30012},
                { "item30013", item30013},
                { "item30014", item30014},
                { "item614", item614}
			};
		}

		#endregion

	}
}
