using System.Reflection;
namespace App
{
	internal sealed class c694cb69d7eac1b2b62eb365ad90bb136
	{
		/// <summary>
		/// Null passes through; another kind of member throws InvalidCastException.
		/// </summary>
		internal static ConstructorInfo c6cfb1c2f6041edc216b81efccc13ef7a(object c)
		{
			return (ConstructorInfo)c;
		}
	}
}
