namespace App
{
	internal sealed class SingletonHolder30
	{
		/// <summary>
		/// Selects the first entry that the name matches.
		/// </summary>
		internal static void c8bb485a242216ec0346dbc2ba0822cf1(MirrorList c, string d)
		{
			c.SetCurrent(d);
		}
	}
}
