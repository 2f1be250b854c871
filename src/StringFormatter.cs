namespace App
{
	internal sealed class StringFormatter
	{
		/// <summary>
		/// Formats one argument; a bad format throws FormatException.
		/// </summary>
		internal static string Invoke(string c, object d)
		{
			return string.Format(c, d);
		}
	}
}
