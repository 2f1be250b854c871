using System;
using CaptiveLogin.Classes;
namespace App
{
	internal sealed class SingletonHolder59
	{
		/// <summary>
		/// The error for a value that does not convert; d is its cause.
		/// </summary>
		internal static Exception Invoke(string c, Exception d)
		{
			return new WrongArgumentException(c, d);
		}
	}
}
