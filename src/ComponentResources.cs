using System.Drawing;
using System.Windows.Forms;
namespace App
{
	internal sealed class ComponentResources
	{
		/// <summary>
		/// Sets the form's icon.
		/// </summary>
		internal static void Invoke(Form c, Icon d)
		{
			c.Icon = d;
		}
	}
}
