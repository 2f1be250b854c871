using System.Reflection;
namespace App
{
	internal sealed class SingletonHolder64
	{
		/// <summary>
		/// Path of the assembly's file; empty for an assembly loaded from bytes.
		/// </summary>
		internal static string Call(Assembly c)
		{
			return c.Location;
		}
	}
}
