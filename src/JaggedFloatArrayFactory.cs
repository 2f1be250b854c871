/*
 * Allocates an outer float array whose inner arrays all start null.
 */
namespace App
{
	internal sealed class JaggedFloatArrayFactory
	{
		internal static float[][] CreateJaggedFloatArray(int count)
		{
			return new float[count][];
		}
	}
}
