using System.Reflection;
namespace App
{
	internal sealed class c43c185f9d41638c63c8ee81c756ef81e
	{
		/// <summary>
		/// Null passes through; another kind of member throws InvalidCastException.
		/// </summary>
		internal static MethodInfo c6cfb1c2f6041edc216b81efccc13ef7a(object c)
		{
			return (MethodInfo)c;
		}
	}
}
