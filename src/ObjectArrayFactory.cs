/*
 * Allocates an object array of the given length, every slot null.
 */
namespace App
{
	internal sealed class ObjectArrayFactory
	{
		internal static object[] CreateObjectArray(int count)
		{
			return new object[count];
		}
	}
}
