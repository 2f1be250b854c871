using System;
namespace App
{
	internal sealed class SingletonHolder109
	{
		/// <summary>
		/// True when the two handles differ.
		/// </summary>
		internal static bool c8bb485a242216ec0346dbc2ba0822cf1(IntPtr c, IntPtr d)
		{
			return c != d;
		}
	}
}
