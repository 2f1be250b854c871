using System.Windows.Forms;
namespace App
{
	internal sealed class LinkUriResolver
	{
		/// <summary>
		/// The text of a link label.
		/// </summary>
		internal static string Call(LinkLabel c)
		{
			return c.Text;
		}
	}
}
