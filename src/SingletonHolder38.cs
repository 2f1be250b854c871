using System.Windows.Forms;
namespace App
{
	internal sealed class SingletonHolder38
	{
		/// <summary>
		/// Sets the edge a control docks to.
		/// </summary>
		internal static void Call(Control c, DockStyle d)
		{
			c.Dock = d;
		}
	}
}
