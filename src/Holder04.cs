namespace App
{
	internal sealed class Holder04
	{
		/// <summary>
		/// The entry's description.
		/// </summary>
		internal static string cb3be13e3df1e58887afa0ad62085c832(MirrorEntry c)
		{
			return c.Descr;
		}
	}
}
