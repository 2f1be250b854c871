/*
 * Supplies the runtime type handle of decimal through one static method.
 */
using System;
namespace App
{
	internal sealed class DecimalTypeHandleProvider
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(decimal).TypeHandle;
		}
	}
}
