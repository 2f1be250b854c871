using System.Diagnostics;
namespace App
{
	internal sealed class SingletonHolder14
	{
		/// <summary>
		/// A process component not yet started.
		/// </summary>
		internal static Process Invoke()
		{
			return new Process();
		}
	}
}
