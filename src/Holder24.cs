using System;
namespace App
{
	internal sealed class Holder24
	{
		/// <summary>
		/// All four parts of a version, dot-separated.
		/// </summary>
		internal static string Call(Version c)
		{
			return c.ToString();
		}
	}
}
