/*
 * Holds one shared static image, null until some code assigns it.
 */
using System.Drawing;
namespace App
{
	internal sealed class ImageCache
	{
		internal static Image Image;
	}
}
