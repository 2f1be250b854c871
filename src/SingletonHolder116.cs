using System.Drawing;
namespace App
{
	internal sealed class SingletonHolder116
	{
		/// <summary>
		/// The application icon from the resources.
		/// </summary>
		internal static Icon Invoke()
		{
			return Properties.Resources.AppIcon;
		}
	}
}
