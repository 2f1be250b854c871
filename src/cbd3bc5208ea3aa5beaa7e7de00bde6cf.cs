namespace App
{
	internal sealed class cbd3bc5208ea3aa5beaa7e7de00bde6cf
	{
		/// <summary>
		/// The server name that Client.Save stored at the last run.
		/// </summary>
		internal static string cf1ca2f4ed590b88c306a4aadfae8441a
		{
			get
			{
				return new Client().ServerName;
			}
		}
	}
}
