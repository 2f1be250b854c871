using System.Reflection;
namespace App
{
	internal sealed class ApplicationVersionSource
	{
		/// <summary>
		/// The assembly whose version the program shows.
		/// </summary>
		internal static Assembly Invoke()
		{
			return Assembly.GetExecutingAssembly();
		}
	}
}
