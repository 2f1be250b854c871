using System.Windows.Forms;
namespace App
{
	internal sealed class LabelFactory
	{
		/// <summary>
		/// A new label.
		/// </summary>
		internal static Label Invoke()
		{
			return new Label();
		}
	}
}
