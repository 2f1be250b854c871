/*
 * Supplies the runtime type handle of object through one static method.
 */
using System;
namespace App
{
	internal sealed class ObjectTypeHandleProvider
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(object).TypeHandle;
		}
	}
}
