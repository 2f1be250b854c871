namespace App
{
	internal sealed class SingletonHolder36
	{
		/// <summary>
		/// The entry's short code.
		/// </summary>
		internal static string cb3be13e3df1e58887afa0ad62085c832(MirrorEntry c)
		{
			return c.Short;
		}
	}
}
