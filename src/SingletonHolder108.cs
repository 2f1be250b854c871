using System.Drawing;
namespace App
{
	internal sealed class SingletonHolder108
	{
		/// <summary>
		/// The logo image from the resources.
		/// </summary>
		internal static Image Invoke()
		{
			return Properties.Resources.LogoImage;
		}
	}
}
