using System.Drawing;
using System.Windows.Forms;
namespace App
{
	internal sealed class LabelColorSetter
	{
		/// <summary>
		/// Sets a control's background colour.
		/// </summary>
		internal static void Call(Control c, Color d)
		{
			c.BackColor = d;
		}
	}
}
