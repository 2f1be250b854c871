/*
 * Allocates a zeroed float array of the given length; negative counts throw.
 */
namespace App
{
	internal sealed class FloatArrayFactory
	{
		internal static float[] CreateFloatArray(int count)
		{
			return new float[count];
		}
	}
}
