using System.Drawing;
using System.Windows.Forms;
namespace App
{
	internal sealed class SingletonHolder104
	{
		/// <summary>
		/// Sets the picture box's image.
		/// </summary>
		internal static void Call(PictureBox c, Image d)
		{
			c.Image = d;
		}
	}
}
