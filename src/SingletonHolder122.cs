using System;
using System.Drawing;
namespace App
{
	internal sealed class SingletonHolder122
	{
		/// <summary>
		/// An icon over a handle; the handle stays the caller's.
		/// </summary>
		internal static Icon c8bb485a242216ec0346dbc2ba0822cf1(IntPtr c)
		{
			return Icon.FromHandle(c);
		}
	}
}
