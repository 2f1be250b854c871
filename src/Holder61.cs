using System.Windows.Forms;
namespace App
{
	internal sealed class Holder61
	{
		/// <summary>
		/// Shows or hides the form's minimize button.
		/// </summary>
		internal static void Invoke(Form c, bool d)
		{
			c.MinimizeBox = d;
		}
	}
}
