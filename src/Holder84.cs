using System;
namespace App
{
	internal sealed class Holder84
	{
		/// <summary>
		/// Writes one formatted line with two arguments to standard output.
		/// </summary>
		internal static void c8bb485a242216ec0346dbc2ba0822cf1(string c, object d, object e)
		{
			Console.WriteLine(c, d, e);
		}
	}
}
