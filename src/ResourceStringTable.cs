namespace App
{
	/// <summary>
	/// Stand-in for the program's hidden string table, whose data is not in the sources: each
	/// offset gives an opaque token of itself ("#" and the offset), the same on every call and
	/// distinct per offset. It holds nothing of the hidden text.
	/// </summary>
	internal static class ResourceStringTable
	{
		internal static string GetString(int offset)
		{
			return "#" + offset;
		}
	}
}
