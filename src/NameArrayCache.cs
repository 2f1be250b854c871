/*
 * Holds one shared static string array, null until assigned elsewhere.
 */
namespace App
{
	internal sealed class NameArrayCache
	{
		internal static string[] Names;
	}
}
