using System.ComponentModel;
namespace App
{
	internal sealed class SingletonHolder106
	{
		/// <summary>
		/// Disposes a container and its components.
		/// </summary>
		internal static void Call(IContainer c)
		{
			c.Dispose();
		}
	}
}
