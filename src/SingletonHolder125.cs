using System.Diagnostics;
namespace App
{
	internal sealed class SingletonHolder125
	{
		/// <summary>
		/// Product name from a version resource.
		/// </summary>
		internal static string Call(FileVersionInfo c)
		{
			return c.ProductName;
		}
	}
}
