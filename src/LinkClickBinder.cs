using System.Windows.Forms;
namespace App
{
	internal sealed class LinkClickBinder
	{
		/// <summary>
		/// Adds a LinkClicked handler.
		/// </summary>
		internal static void Call(LinkLabel c, LinkLabelLinkClickedEventHandler d)
		{
			c.LinkClicked += d;
		}
	}
}
