namespace App
{
	internal sealed class SingletonHolder107
	{
		/// <summary>
		/// Ordinal comparison; two nulls are equal.
		/// </summary>
		internal static bool c8bb485a242216ec0346dbc2ba0822cf1(string c, string d)
		{
			return string.Equals(c, d);
		}
	}
}
