using System.Collections.Generic;
namespace App
{
	internal sealed class Holder29
	{
		/// <summary>
		/// A copy of the list; changing it leaves the list as it is.
		/// </summary>
		internal static MirrorEntry[] cb3be13e3df1e58887afa0ad62085c832(List<MirrorEntry> c)
		{
			return c.ToArray();
		}
	}
}
