using System.Windows.Forms;
namespace App
{
	internal sealed class SingletonHolder112
	{
		/// <summary>
		/// Sets whether the link label takes focus by the Tab key.
		/// </summary>
		internal static void Call(LinkLabel c, bool d)
		{
			c.TabStop = d;
		}
	}
}
