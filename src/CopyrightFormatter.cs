using System.Diagnostics;
namespace App
{
	internal sealed class CopyrightFormatter
	{
		/// <summary>
		/// Copyright notice from a version resource.
		/// </summary>
		internal static string Call(FileVersionInfo c)
		{
			return c.LegalCopyright;
		}
	}
}
