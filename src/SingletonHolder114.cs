using System.Drawing;
namespace App
{
	internal sealed class SingletonHolder114
	{
		/// <summary>
		/// A font; an unknown family falls back to the default one.
		/// </summary>
		internal static Font Invoke(string c, float d, FontStyle e, GraphicsUnit f, byte g)
		{
			return new Font(c, d, e, f, g);
		}
	}
}
