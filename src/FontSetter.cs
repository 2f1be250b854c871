using System.Drawing;
using System.Windows.Forms;
namespace App
{
	internal sealed class FontSetter
	{
		/// <summary>
		/// Sets a control's font.
		/// </summary>
		internal static void Call(Control c, Font d)
		{
			c.Font = d;
		}
	}
}
