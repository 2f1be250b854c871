using System;
using CaptiveLogin.Classes;
namespace App
{
	internal sealed class SingletonHolder77
	{
		/// <summary>
		/// The error for an option that no member binds.
		/// </summary>
		internal static Exception Invoke(string c)
		{
			return new UnknownArgumentException(c);
		}
	}
}
