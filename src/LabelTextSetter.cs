using System.Drawing;
using System.Windows.Forms;
namespace App
{
	internal sealed class LabelTextSetter
	{
		/// <summary>
		/// Sets the colour of a control's text.
		/// </summary>
		internal static void Call(Control c, Color d)
		{
			c.ForeColor = d;
		}
	}
}
