/*
 * Returns an object array's element count as a native unsigned integer; a null array throws.
 */
namespace App
{
	internal sealed class ArrayLengthReader
	{
		internal static nuint GetLength(object[] array)
		{
			return (nuint)array.Length;
		}
	}
}
