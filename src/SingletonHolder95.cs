using System.Windows.Forms;
namespace App
{
	internal sealed class SingletonHolder95
	{
		/// <summary>
		/// The child controls of a control.
		/// </summary>
		internal static Control.ControlCollection Invoke(Control c)
		{
			return c.Controls;
		}
	}
}
