using System.Diagnostics;
namespace App
{
	internal sealed class Holder91
	{
		/// <summary>
		/// An empty start info.
		/// </summary>
		internal static ProcessStartInfo Invoke()
		{
			return new ProcessStartInfo();
		}
	}
}
