namespace App
{
	internal sealed class SingletonHolder76
	{
		/// <summary>
		/// A string of d copies of c; a negative count throws.
		/// </summary>
		internal static string c8bb485a242216ec0346dbc2ba0822cf1(char c, int d)
		{
			return new string(c, d);
		}
	}
}
