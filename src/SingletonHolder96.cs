using System.Windows.Forms;
namespace App
{
	internal sealed class SingletonHolder96
	{
		/// <summary>
		/// Sets a control's text.
		/// </summary>
		internal static void Call(Control c, string d)
		{
			c.Text = d;
		}
	}
}
