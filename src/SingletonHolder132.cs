using System.Windows.Forms;
namespace App
{
	internal sealed class SingletonHolder132
	{
		/// <summary>
		/// A new link label.
		/// </summary>
		internal static LinkLabel Invoke()
		{
			return new LinkLabel();
		}
	}
}
