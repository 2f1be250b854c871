using System.Collections.Generic;
namespace App
{
	internal sealed class c883a3e1b96339e8d7089d482680777f3
	{
		/// <summary>
		/// Adds an entry at the end of the list.
		/// </summary>
		internal static void cb3be13e3df1e58887afa0ad62085c832(List<MirrorEntry> c, MirrorEntry d)
		{
			c.Add(d);
		}
	}
}
