using System.Drawing;
using System.Windows.Forms;
namespace App
{
	internal sealed class SingletonHolder39
	{
		/// <summary>
		/// Sets a control's location.
		/// </summary>
		internal static void Call(Control c, Point d)
		{
			c.Location = d;
		}
	}
}
