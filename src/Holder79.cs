using System;
namespace App
{
	internal sealed class Holder79
	{
		/// <summary>
		/// The runtime type of an object; a boxed struct gives the struct's type.
		/// </summary>
		internal static Type c8bb485a242216ec0346dbc2ba0822cf1(object c)
		{
			return c.GetType();
		}
	}
}
