/*
 * Casts an object to a certificate validation callback, throwing InvalidCastException on mismatch,
 * null passing through.
 */
using System.Net.Security;
namespace App
{
	internal sealed class CertificateCallbackCaster
	{
		internal static RemoteCertificateValidationCallback ToCertificateCallback(object value)
		{
			return (RemoteCertificateValidationCallback)value;
		}
	}
}
