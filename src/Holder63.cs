using System;
namespace App
{
	internal sealed class Holder63
	{
		/// <summary>
		/// Adds a Click handler.
		/// </summary>
		internal static void Call(System.Windows.Forms.Control c, EventHandler d)
		{
			c.Click += d;
		}
	}
}
