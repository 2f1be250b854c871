using System;
namespace App
{
	internal sealed class SingletonHolder10
	{
		/// <summary>
		/// Formats the arguments; a null provider means the current culture.
		/// </summary>
		internal static string c8bb485a242216ec0346dbc2ba0822cf1(IFormatProvider c, string d, object[] e)
		{
			return string.Format(c, d, e);
		}
	}
}
