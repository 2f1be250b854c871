using System.Windows.Forms;
namespace App
{
	internal sealed class SingletonHolder43
	{
		/// <summary>
		/// Sets where the form first appears.
		/// </summary>
		internal static void Invoke(Form c, FormStartPosition d)
		{
			c.StartPosition = d;
		}
	}
}
