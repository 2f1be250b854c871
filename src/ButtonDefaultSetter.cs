using System.Windows.Forms;
namespace App
{
	internal sealed class ButtonDefaultSetter
	{
		/// <summary>
		/// Chooses the visual style's background for the button.
		/// </summary>
		internal static void Call(ButtonBase c, bool d)
		{
			c.UseVisualStyleBackColor = d;
		}
	}
}
