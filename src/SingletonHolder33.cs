using System.Drawing;
using System.Windows.Forms;
namespace App
{
	internal sealed class SingletonHolder33
	{
		/// <summary>
		/// Sets the dimensions the layout was designed at.
		/// </summary>
		internal static void Invoke(ContainerControl c, SizeF d)
		{
			c.AutoScaleDimensions = d;
		}
	}
}
