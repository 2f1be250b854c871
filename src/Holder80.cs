using System.Windows.Forms;
namespace App
{
	internal sealed class Holder80
	{
		/// <summary>
		/// Sets whether the picture box takes focus by the Tab key.
		/// </summary>
		internal static void Call(PictureBox c, bool d)
		{
			c.TabStop = d;
		}
	}
}
