/*
 * Checks that ShellFileIcon reads a file's names when constructed, gives empty names and the
 * application icon for a missing path, and that ToIcon keeps a bitmap's size.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace App.Tests
{
	public class ShellTests
	{
		[Fact]
		public void AFileGivesItsNamesAndAMissingOneTheApplicationIcon()
		{
			string path = Path.Combine(Path.GetTempPath(), "notes.txt");
			File.WriteAllText(path, "");
			ShellFileIcon file = new ShellFileIcon(path);
			// Deleting before the asserts shows the names were captured at construction, and the
			// same path then serves as the missing file.
			File.Delete(path);
			Assert.Equal("notes.txt", file.DisplayName);
			Assert.Equal("TXT File", file.TypeName);

			ShellFileIcon missing = new ShellFileIcon(path);
			Assert.Equal("", missing.DisplayName);
			Assert.Equal("", missing.TypeName);
			Assert.Equal(Properties.Resources.AppIcon.Size, missing.Icon.Size);
		}

		[Fact]
		public void ABitmapBecomesAnIconOfItsSize()
		{
			Icon icon = new Bitmap(20, 30).ToIcon();
			Assert.Equal(new Size(20, 30), icon.Size);
		}
	}
}
