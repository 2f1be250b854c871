using System.Diagnostics;
namespace App
{
	internal sealed class ProcessStarter
	{
		/// <summary>
		/// Sets what a process component starts.
		/// </summary>
		internal static void Call(Process c, ProcessStartInfo d)
		{
			c.StartInfo = d;
		}
	}
}
