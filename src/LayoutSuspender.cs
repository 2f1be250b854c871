using System.ComponentModel;
namespace App
{
	internal sealed class LayoutSuspender
	{
		/// <summary>
		/// Starts the designer's initialization of a component.
		/// </summary>
		internal static void Call(ISupportInitialize c)
		{
			c.BeginInit();
		}
	}
}
