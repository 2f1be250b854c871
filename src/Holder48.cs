using System.Windows.Forms;
namespace App
{
	internal sealed class Holder48
	{
		/// <summary>
		/// Shows or hides the form's maximize button.
		/// </summary>
		internal static void Invoke(Form c, bool d)
		{
			c.MaximizeBox = d;
		}
	}
}
