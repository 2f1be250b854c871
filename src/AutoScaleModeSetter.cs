using System.Windows.Forms;
namespace App
{
	internal sealed class AutoScaleModeSetter
	{
		/// <summary>
		/// Sets how the container scales.
		/// </summary>
		internal static void Invoke(ContainerControl c, AutoScaleMode d)
		{
			c.AutoScaleMode = d;
		}
	}
}
