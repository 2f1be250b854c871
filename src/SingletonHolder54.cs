using System.ComponentModel;
namespace App
{
	internal sealed class SingletonHolder54
	{
		/// <summary>
		/// Ends the designer's initialization of a component.
		/// </summary>
		internal static void Call(ISupportInitialize c)
		{
			c.EndInit();
		}
	}
}
