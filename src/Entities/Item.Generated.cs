using AADn.Entities;


using FlatRedBall;
using FlatRedBall.Glue;
using FlatRedBall.Attributes;

#if FRB_MDX
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
#else
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
#endif

using FlatRedBall.Localization;

namespace AADn.Entities
{
	public partial class Item : FlatRedBall.PositionedObject, FlatRedBall.Graphics.IDestroyable, FlatRedBall.Entities.IEntity
	{
		public static void PreloadStateContent (VariableState state, string contentManagerName)
		{
			ContentManagerName = contentManagerName;
			
			if (state == VariableState.item111)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item112)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item113)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item114)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item211)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item212)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item213)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item214)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item311)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item312)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item313)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item314)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item411)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item412)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item413)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item414)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item511)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item512)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item513)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item514)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item611)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item612)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item613)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item711)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item712)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item713)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item714)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item811)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item812)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item813)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item814)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item911)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item912)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item913)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item914)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1011)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1012)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1013)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1014)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1111)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1112)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1113)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1114)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1211)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1212)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1213)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1214)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1311)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1312)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1313)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1314)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1411)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1412)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1413)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1414)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1511)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1512)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1513)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1514)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1611)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1612)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1613)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1614)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1711)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1712)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1713)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1714)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1811)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1812)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1813)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1814)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1911)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1912)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1913)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item1914)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2011)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2012)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2013)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2014)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2111)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2112)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2113)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2114)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2211)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2212)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2213)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2214)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2311)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2312)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2313)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2314)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2411)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2412)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2413)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2414)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2511)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2512)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2513)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2514)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2611)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2612)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2613)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2614)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2711)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2712)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2713)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2714)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2811)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2812)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2813)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2814)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2911)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2912)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2913)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item2914)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3011)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3012)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3013)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3014)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3111)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3112)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3113)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3114)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3211)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3212)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3213)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3214)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3311)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3312)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3313)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3314)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3411)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3412)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3413)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3414)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3511)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3512)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3513)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3514)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3611)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3612)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3613)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3614)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3711)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3712)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3713)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3714)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3811)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3812)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3813)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3814)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3911)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3912)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3913)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item3914)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4011)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4012)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4013)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4014)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4111)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4112)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4113)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4114)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4211)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4212)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4213)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4214)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4311)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4312)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4313)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4314)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4411)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4412)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4413)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4414)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4511)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4512)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4513)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4514)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4611)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4612)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4613)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4614)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4711)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4712)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4713)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4714)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4811)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4812)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4813)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4814)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4911)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4912)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4913)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item4914)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5011)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5012)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5013)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5014)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5111)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5112)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5113)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5114)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5211)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5212)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5213)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5214)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5311)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5312)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5313)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5314)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5411)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5412)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5413)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5414)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5511)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5512)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5513)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5514)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5611)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5612)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5613)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5614)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5711)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5712)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5713)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5714)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5811)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5812)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5813)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5814)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5911)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5912)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5913)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item5914)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6011)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6012)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6013)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6014)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6111)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6112)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6113)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6114)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6211)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6212)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6213)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6214)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6311)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6312)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6313)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6314)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6411)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6412)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6413)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6414)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6511)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6512)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6513)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6514)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6611)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6612)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6613)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6614)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6711)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6712)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6713)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6714)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6811)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6812)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6813)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6814)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6911)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6912)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6913)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item6914)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7011)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7012)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7013)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7014)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7111)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7112)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7113)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7114)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7211)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7212)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7213)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7214)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7311)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7312)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7313)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7314)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7411)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7412)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7413)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7414)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7511)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7512)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7513)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7514)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7611)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7612)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7613)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7614)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7711)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7712)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7713)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7714)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7811)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7812)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7813)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7814)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7911)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7912)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7913)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item7914)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8011)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8012)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8013)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8014)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8111)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8112)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8113)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8114)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8211)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8212)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8213)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8214)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8311)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8312)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8313)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8314)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8411)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8412)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8413)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8414)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8511)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8512)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8513)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8514)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8611)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8612)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8613)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8614)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8711)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8712)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8713)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8714)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8811)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8812)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8813)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8814)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8911)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8912)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8913)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item8914)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9011)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9012)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9013)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9014)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9111)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9112)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9113)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9114)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9211)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9212)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9213)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9214)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9311)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9312)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9313)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9314)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9411)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9412)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9413)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9414)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9511)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9512)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9513)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9514)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9611)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9612)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9613)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9614)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9711)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9712)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9713)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9714)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9811)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9812)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9813)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9814)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9911)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9912)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9913)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item9914)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item10011)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item10012)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item10013)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item10014)
			{
				if (AAD_item01 == null)
				{
				}
			}
			else if (state == VariableState.item10111)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10112)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10113)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10114)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10211)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10212)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10213)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10214)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10311)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10312)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10313)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10314)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10411)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10412)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10413)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10414)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10511)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10512)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10513)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10514)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10611)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10612)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10613)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10614)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10711)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10712)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10713)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10714)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10811)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10812)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10813)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10814)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10911)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10912)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10913)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item10914)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11011)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11012)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11013)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11014)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11111)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11112)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11113)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11114)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11211)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11212)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11213)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11214)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11311)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11312)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11313)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11314)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11411)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11412)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11413)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11414)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11511)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11512)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11513)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11514)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11611)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11612)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11613)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11614)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11711)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11712)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11713)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11714)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11811)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11812)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11813)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11814)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11911)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11912)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11913)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item11914)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12011)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12012)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12013)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12014)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12111)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12112)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12113)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12114)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12211)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12212)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12213)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12214)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12311)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12312)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12313)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12314)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12411)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12412)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12413)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12414)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12511)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12512)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12513)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12514)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12611)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12612)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12613)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12614)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12711)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12712)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12713)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12714)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12811)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12812)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12813)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12814)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12911)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12912)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12913)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item12914)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13011)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13012)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13013)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13014)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13111)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13112)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13113)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13114)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13211)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13212)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13213)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13214)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13311)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13312)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13313)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13314)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13411)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13412)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13413)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13414)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13511)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13512)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13513)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13514)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13611)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13612)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13613)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13614)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13711)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13712)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13713)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13714)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13811)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13812)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13813)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13814)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13911)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13912)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13913)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item13914)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14011)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14012)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14013)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14014)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14111)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14112)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14113)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14114)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14211)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14212)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14213)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14214)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14311)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14312)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14313)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14314)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14411)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14412)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14413)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14414)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14511)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14512)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14513)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14514)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14611)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14612)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14613)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14614)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14711)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14712)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14713)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14714)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14811)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14812)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14813)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14814)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14911)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14912)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14913)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item14914)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15011)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15012)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15013)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15014)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15111)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15112)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15113)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15114)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15211)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15212)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15213)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15214)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15311)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15312)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15313)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15314)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15411)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15412)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15413)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15414)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15511)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15512)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15513)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15514)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15611)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15612)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15613)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15614)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15711)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15712)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15713)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15714)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15811)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15812)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15813)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15814)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15911)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15912)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15913)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item15914)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16011)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16012)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16013)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16014)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16111)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16112)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16113)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16114)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16211)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16212)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16213)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16214)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16311)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16312)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16313)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16314)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16411)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16412)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16413)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16414)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16511)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16512)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16513)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16514)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16611)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16612)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16613)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16614)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16711)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16712)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16713)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16714)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16811)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16812)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16813)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16814)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16911)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16912)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16913)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item16914)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17011)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17012)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17013)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17014)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17111)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17112)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17113)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17114)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17211)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17212)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17213)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17214)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17311)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17312)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17313)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17314)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17411)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17412)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17413)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17414)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17511)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17512)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17513)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17514)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17611)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17612)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17613)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17614)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17711)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17712)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17713)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17714)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17811)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17812)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17813)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17814)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17911)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17912)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17913)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item17914)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18011)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18012)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18013)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18014)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18111)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18112)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18113)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18114)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18211)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18212)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18213)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18214)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18311)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18312)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18313)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18314)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18411)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18412)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18413)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18414)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18511)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18512)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18513)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18514)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18611)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18612)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18613)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18614)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18711)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18712)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18713)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18714)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18811)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18812)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18813)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18814)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18911)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18912)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18913)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item18914)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19011)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19012)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19013)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19014)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19111)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19112)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19113)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19114)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19211)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19212)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19213)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19214)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19311)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19312)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19313)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19314)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19411)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19412)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19413)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19414)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19511)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19512)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19513)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19514)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19611)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19612)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19613)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19614)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19711)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19712)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19713)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19714)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19811)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19812)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19813)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19814)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19911)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19912)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19913)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item19914)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item20011)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item20012)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item20013)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item20014)
			{
				if (AAD_item02 == null)
				{
				}
			}
			else if (state == VariableState.item20111)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20112)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20113)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20114)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20211)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20212)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20213)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20214)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20311)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20312)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20313)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20314)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20411)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20412)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20413)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20414)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20511)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20512)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20513)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20514)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20611)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20612)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20613)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20614)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20711)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20712)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20713)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20714)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20811)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20812)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20813)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20814)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20911)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20912)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20913)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item20914)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21011)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21012)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21013)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21014)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21111)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21112)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21113)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21114)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21211)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21212)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21213)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21214)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21311)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21312)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21313)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21314)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21411)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21412)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21413)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21414)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21511)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21512)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21513)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21514)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21611)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21612)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21613)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21614)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21711)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21712)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21713)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21714)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21811)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21812)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21813)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21814)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21911)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21912)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21913)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item21914)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22011)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22012)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22013)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22014)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22111)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22112)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22113)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22114)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22211)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22212)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22213)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22214)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22311)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22312)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22313)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22314)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22411)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22412)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22413)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22414)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22511)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22512)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22513)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22514)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22611)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22612)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22613)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22614)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22711)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22712)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22713)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22714)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22811)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22812)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22813)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22814)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22911)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22912)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22913)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item22914)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23011)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23012)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23013)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23014)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23111)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23112)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23113)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23114)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23211)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23212)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23213)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23214)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23311)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23312)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23313)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23314)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23411)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23412)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23413)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23414)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23511)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23512)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23513)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23514)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23611)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23612)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23613)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23614)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23711)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23712)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23713)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23714)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23811)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23812)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23813)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23814)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23911)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23912)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23913)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item23914)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24011)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24012)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24013)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24014)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24111)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24112)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24113)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24114)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24211)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24212)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24213)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24214)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24311)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24312)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24313)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24314)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24411)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24412)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24413)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24414)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24511)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24512)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24513)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24514)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24611)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24612)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24613)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24614)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24711)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24712)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24713)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24714)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24811)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24812)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24813)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24814)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24911)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24912)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24913)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item24914)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25011)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25012)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25013)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25014)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25111)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25112)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25113)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25114)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25211)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25212)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25213)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25214)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25311)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25312)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25313)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25314)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25411)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25412)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25413)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25414)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25511)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25512)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25513)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25514)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25611)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25612)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25613)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25614)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25711)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25712)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25713)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25714)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25811)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25812)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25813)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25814)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25911)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25912)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25913)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item25914)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26011)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26012)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26013)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26014)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26111)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26112)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26113)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26114)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26211)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26212)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26213)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26214)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26311)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26312)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26313)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26314)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26411)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26412)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26413)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26414)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26511)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26512)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26513)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26514)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26611)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26612)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26613)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26614)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26711)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26712)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26713)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26714)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26811)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26812)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26813)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26814)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26911)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26912)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26913)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item26914)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27011)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27012)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27013)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27014)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27111)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27112)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27113)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27114)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27211)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27212)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27213)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27214)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27311)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27312)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27313)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27314)
			{
				if (AAD_item03 == null)
				{
				}
			}
			else if (state == VariableState.item27411)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27412)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27413)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27414)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27511)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27512)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27513)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27514)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27611)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27612)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27613)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27614)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27711)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27712)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27713)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27714)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27811)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27812)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27813)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27814)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27911)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27912)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27913)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item27914)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28011)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28012)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28013)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28014)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28111)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28112)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28113)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28114)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28211)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28212)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28213)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28214)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28311)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28312)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28313)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28314)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28411)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28412)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28413)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28414)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28511)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28512)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28513)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28514)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28611)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28612)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28613)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28614)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28711)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28712)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28713)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28714)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28811)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28812)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28813)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28814)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28911)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28912)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28913)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item28914)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29011)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29012)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29013)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29014)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29111)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29112)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29113)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29114)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29211)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29212)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29213)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29214)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29311)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29312)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29313)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29314)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29411)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29412)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29413)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29414)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29511)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29512)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29513)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29514)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29611)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29612)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29613)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29614)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29711)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29712)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29713)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29714)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29811)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29812)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29813)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29814)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29911)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29912)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29913)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item29914)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item30011)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item30012)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item30013)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item30014)
			{
				if (AAD_item04 == null)
				{
				}
			}
			else if (state == VariableState.item614)
			{
				if (AAD_item01 == null)
				{
				}
			}
		}

	}
}
