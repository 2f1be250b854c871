using System;
using System.Drawing;
namespace App
{
	internal sealed class SingletonHolder56
	{
		/// <summary>
		/// An icon handle made from the bitmap.
		/// </summary>
		internal static IntPtr cb3be13e3df1e58887afa0ad62085c832(Bitmap c)
		{
			return c.GetHicon();
		}
	}
}
