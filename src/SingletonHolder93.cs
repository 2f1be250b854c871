using System.Windows.Forms;
namespace App
{
	internal sealed class SingletonHolder93
	{
		/// <summary>
		/// Chooses GDI+ (true) or GDI text rendering for the label.
		/// </summary>
		internal static void Call(Label c, bool d)
		{
			c.UseCompatibleTextRendering = d;
		}
	}
}
