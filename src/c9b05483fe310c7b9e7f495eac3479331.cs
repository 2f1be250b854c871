using System;
namespace App
{
	internal sealed class c9b05483fe310c7b9e7f495eac3479331
	{
		/// <summary>
		/// Writes one formatted line to standard output.
		/// </summary>
		internal static void c8bb485a242216ec0346dbc2ba0822cf1(string c, object d)
		{
			Console.WriteLine(c, d);
		}
	}
}
