using System;
namespace App
{
	internal sealed class c7f701a581e49911acdd0e076f1efdbc0
	{
		/// <summary>
		/// Elements start null; a negative count throws OverflowException.
		/// </summary>
		internal static Type[] cfdb84d69b123740c67aa46041196bdc7(int c)
		{
			return new Type[c];
		}
	}
}
