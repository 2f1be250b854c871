using System.Windows.Forms;
namespace App
{
	internal sealed class ControlsAdder
	{
		/// <summary>
		/// Adds a child control; it goes to the back of the z-order.
		/// </summary>
		internal static void Call(Control.ControlCollection c, Control d)
		{
			c.Add(d);
		}
	}
}
