using System.Reflection;
namespace App
{
	internal sealed class SingletonHolder29
	{
		/// <summary>
		/// The assembly's name, version included.
		/// </summary>
		internal static AssemblyName Call(Assembly c)
		{
			return c.GetName();
		}
	}
}
