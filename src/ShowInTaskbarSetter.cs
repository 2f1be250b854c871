using System.Windows.Forms;
namespace App
{
	internal sealed class ShowInTaskbarSetter
	{
		/// <summary>
		/// Resumes a control's layout; true lays it out at once.
		/// </summary>
		internal static void Invoke(Control c, bool d)
		{
			c.ResumeLayout(d);
		}
	}
}
