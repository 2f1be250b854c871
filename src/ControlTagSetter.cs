using System.Drawing;
using System.Windows.Forms;
namespace App
{
	internal sealed class ControlTagSetter
	{
		/// <summary>
		/// Sets the image shown while the picture box loads.
		/// </summary>
		internal static void Call(PictureBox c, Image d)
		{
			c.InitialImage = d;
		}
	}
}
