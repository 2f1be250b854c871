using System.Drawing;
namespace App
{
	internal sealed class SingletonHolder22
	{
		/// <summary>
		/// The transparent colour.
		/// </summary>
		internal static Color Invoke()
		{
			return Color.Transparent;
		}
	}
}
