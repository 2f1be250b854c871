using System.Windows.Forms;
namespace App
{
	internal sealed class Holder74
	{
		/// <summary>
		/// Sets the picture box's tab order.
		/// </summary>
		internal static void Call(PictureBox c, int d)
		{
			c.TabIndex = d;
		}
	}
}
