using System.Windows.Forms;
namespace App
{
	internal sealed class ChildIndexSetter
	{
		/// <summary>
		/// Sets a control's tab order.
		/// </summary>
		internal static void Call(Control c, int d)
		{
			c.TabIndex = d;
		}
	}
}
