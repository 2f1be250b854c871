using System.Drawing;
using System.Windows.Forms;
namespace App
{
	internal sealed class TextAlignSetter
	{
		/// <summary>
		/// Sets where the label draws its text.
		/// </summary>
		internal static void Call(Label c, ContentAlignment d)
		{
			c.TextAlign = d;
		}
	}
}
