/*
 * Holds one shared static memory stream, null until some code assigns it.
 */
using System.IO;
namespace App
{
	internal sealed class StreamCache
	{
		internal static MemoryStream Stream;
	}
}
