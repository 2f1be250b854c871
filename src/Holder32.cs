using System.Drawing;
using System.Windows.Forms;
namespace App
{
	internal sealed class Holder32
	{
		/// <summary>
		/// Sets the size of a control's client area.
		/// </summary>
		internal static void Invoke(Control c, Size d)
		{
			c.ClientSize = d;
		}
	}
}
