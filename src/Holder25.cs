using System.Windows.Forms;
namespace App
{
	internal sealed class Holder25
	{
		/// <summary>
		/// Sets how the picture box fits its image.
		/// </summary>
		internal static void Call(PictureBox c, PictureBoxSizeMode d)
		{
			c.SizeMode = d;
		}
	}
}
