using System.Diagnostics;
namespace App
{
	internal sealed class VersionInfoReader
	{
		/// <summary>
		/// Version resource of a file; a missing file throws FileNotFoundException.
		/// </summary>
		internal static FileVersionInfo Invoke(string c)
		{
			return FileVersionInfo.GetVersionInfo(c);
		}
	}
}
