using System.Drawing;
namespace App
{
	internal sealed class ColorSource
	{
		/// <summary>
		/// The system colour of highlighted items.
		/// </summary>
		internal static Color Invoke()
		{
			return SystemColors.HotTrack;
		}
	}
}
