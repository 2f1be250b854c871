using System.Diagnostics;
namespace App
{
	internal sealed class SingletonHolder123
	{
		/// <summary>
		/// Starts the process; false when no new process was made.
		/// </summary>
		internal static bool Call(Process c)
		{
			return c.Start();
		}
	}
}
