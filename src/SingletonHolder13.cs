using System.Reflection;
namespace App
{
	internal sealed class SingletonHolder13
	{
		/// <summary>
		/// The assembly that holds this program.
		/// </summary>
		internal static Assembly Invoke()
		{
			return Assembly.GetExecutingAssembly();
		}
	}
}
