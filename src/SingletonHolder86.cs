namespace App
{
	internal sealed class SingletonHolder86
	{
		/// <summary>
		/// The member name in capitals, in the current culture.
		/// </summary>
		internal static string Invoke(string c)
		{
			return c.ToUpper();
		}
	}
}
