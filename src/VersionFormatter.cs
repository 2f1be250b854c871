using System;
using System.Reflection;
namespace App
{
	internal sealed class VersionFormatter
	{
		/// <summary>
		/// The version part of an assembly name.
		/// </summary>
		internal static Version Call(AssemblyName c)
		{
			return c.Version;
		}
	}
}
