using System.Windows.Forms;
namespace App
{
	internal sealed class Holder55
	{
		/// <summary>
		/// A new picture box.
		/// </summary>
		internal static PictureBox Invoke()
		{
			return new PictureBox();
		}
	}
}
