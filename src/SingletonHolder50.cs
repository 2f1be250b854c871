using System.Windows.Forms;
namespace App
{
	internal sealed class SingletonHolder50
	{
		/// <summary>
		/// Sets a control's name.
		/// </summary>
		internal static void Call(Control c, string d)
		{
			c.Name = d;
		}
	}
}
