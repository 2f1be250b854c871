using System.Drawing;
using System.Windows.Forms;
namespace App
{
	internal sealed class Holder39
	{
		/// <summary>
		/// Sets a control's size.
		/// </summary>
		internal static void Call(Control c, Size d)
		{
			c.Size = d;
		}
	}
}
