using System.Windows.Forms;
namespace App
{
	internal sealed class SingletonHolder87
	{
		/// <summary>
		/// Holds a control's layout until it is resumed.
		/// </summary>
		internal static void Invoke(Control c)
		{
			c.SuspendLayout();
		}
	}
}
