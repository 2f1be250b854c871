using System;
using System.Runtime.InteropServices;
namespace App
{
	internal sealed class Holder11
	{
		/// <summary>
		/// Unmanaged size of a type in bytes.
		/// </summary>
		internal static int c8bb485a242216ec0346dbc2ba0822cf1(Type c)
		{
			return Marshal.SizeOf(c);
		}
	}
}
