using System.Diagnostics;
namespace App
{
	internal sealed class Holder69
	{
		/// <summary>
		/// Sets the file or document to start.
		/// </summary>
		internal static void Call(ProcessStartInfo c, string d)
		{
			c.FileName = d;
		}
	}
}
