namespace App
{
	internal sealed class c99044247c7eebf3dcfd2f08052a1de1e
	{
		/// <summary>
		/// The text without leading and trailing white space.
		/// </summary>
		internal static string cb3be13e3df1e58887afa0ad62085c832(string c)
		{
			return c.Trim();
		}
	}
}
