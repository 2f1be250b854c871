using System.Windows.Forms;
namespace App
{
	internal sealed class ButtonFactory
	{
		/// <summary>
		/// A new button.
		/// </summary>
		internal static Button Invoke()
		{
			return new Button();
		}
	}
}
