/*
 * Each property builds a new blank bitmap on every read, so no two callers share an image and
 * disposing one leaves the rest untouched. Sizes follow use: 16 pixels square for status and menu
 * images, 24 for the login and logoff buttons, and 96 for the logo.
 */
using System.Drawing;
namespace App.Properties
{
	/// <summary>
	/// Stand-in for the program's missing art: every image is a blank placeholder, and the icon
	/// is made from a blank bitmap.
	/// </summary>
	internal static class Resources
	{
		/// <summary>
		/// The icon comes from ToIcon on a fresh 32 by 32 bitmap, which is also built anew on each
		/// read.
		/// </summary>
		internal static Icon AppIcon { get { return new Bitmap(32, 32).ToIcon(); } }
		internal static Bitmap LogoImage { get { return new Bitmap(96, 96); } }
		internal static Bitmap StatusError { get { return new Bitmap(16, 16); } }
		internal static Bitmap StatusConnected { get { return new Bitmap(16, 16); } }
		internal static Bitmap StatusDisconnected { get { return new Bitmap(16, 16); } }
		internal static Bitmap StatusConnecting { get { return new Bitmap(16, 16); } }
		internal static Bitmap StatusStopped { get { return new Bitmap(16, 16); } }
		internal static Bitmap StatusIdle { get { return new Bitmap(16, 16); } }
		internal static Bitmap StatusReconnecting { get { return new Bitmap(16, 16); } }
		internal static Bitmap LoginButtonImage { get { return new Bitmap(24, 24); } }
		internal static Bitmap LogoffButtonImage { get { return new Bitmap(24, 24); } }
		internal static Bitmap RestoreImage { get { return new Bitmap(16, 16); } }
		internal static Bitmap LoginImage { get { return new Bitmap(16, 16); } }
		internal static Bitmap LogoffImage { get { return new Bitmap(16, 16); } }
		internal static Bitmap ExitImage { get { return new Bitmap(16, 16); } }
	}
}
