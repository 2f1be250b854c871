/*
 * Holds one shared static property metadata reference, null until assigned.
 */
using System.Reflection;
namespace App
{
	internal sealed class PropertyInfoCache
	{
		internal static PropertyInfo Info;
	}
}
