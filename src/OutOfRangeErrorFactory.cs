using System;
using CaptiveLogin.Classes;
namespace App
{
	internal sealed class OutOfRangeErrorFactory
	{
		/// <summary>
		/// The error for a value outside the option's bounds.
		/// </summary>
		internal static Exception Invoke(string c, object d, double e, double f)
		{
			return new OutOfRangeArgumentException(c, d, e, f);
		}
	}
}
