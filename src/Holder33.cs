using System.Diagnostics;
namespace App
{
	internal sealed class Holder33
	{
		/// <summary>
		/// Chooses whether the shell opens the file.
		/// </summary>
		internal static void Call(ProcessStartInfo c, bool d)
		{
			c.UseShellExecute = d;
		}
	}
}
