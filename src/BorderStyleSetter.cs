using System.Windows.Forms;
namespace App
{
	internal sealed class BorderStyleSetter
	{
		/// <summary>
		/// Sets the form's border.
		/// </summary>
		internal static void Invoke(Form c, FormBorderStyle d)
		{
			c.FormBorderStyle = d;
		}
	}
}
