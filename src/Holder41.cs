using System.Windows.Forms;
namespace App
{
	internal sealed class Holder41
	{
		/// <summary>
		/// Closes a form; a dialog's ShowDialog returns.
		/// </summary>
		internal static void Invoke(Form c)
		{
			c.Close();
		}
	}
}
