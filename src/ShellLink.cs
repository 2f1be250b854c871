using System;
using System.IO;
using System.Text;
namespace App
{
	/// <summary>
	/// Writes a Windows shortcut (.lnk) file itself, in the plainest valid form of the Shell Link
	/// format: the 76-byte header, the description, target and arguments as Unicode string data,
	/// and the terminal block. No Windows shell is needed.
	/// </summary>
	public sealed class ShellLink : IDisposable
	{
		private const int HasName = 0x04;
		private const int HasRelativePath = 0x08;
		private const int HasArguments = 0x20;
		private const int IsUnicode = 0x80;

		public string TargetPath { get; set; }

		/// <summary>
		/// Not stored in the file; callers name the .lnk file after it.
		/// </summary>
		public string Title { get; set; }

		public string Description { get; set; }

		public string Arguments { get; set; }

		/// <summary>
		/// Empty or null strings are left out, and their flags stay clear.
		/// </summary>
		public void Save(string path)
		{
			int flags = IsUnicode;
			flags |= string.IsNullOrEmpty(Description) ? 0 : HasName;
			flags |= string.IsNullOrEmpty(TargetPath) ? 0 : HasRelativePath;
			flags |= string.IsNullOrEmpty(Arguments) ? 0 : HasArguments;
			using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
			{
				writer.Write(0x4C);
				writer.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
				writer.Write(flags);
				// File attributes, creation, access and write times, file size and icon index: unknown.
				writer.Write(new byte[36]);
				writer.Write(1); // SW_SHOWNORMAL
				// Hot key and reserved fields.
				writer.Write(new byte[12]);
				WriteString(writer, Description);
				WriteString(writer, TargetPath);
				WriteString(writer, Arguments);
				writer.Write(0); // terminal block
			}
		}

		private static void WriteString(BinaryWriter writer, string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return;
			}
			writer.Write((ushort)value.Length);
			writer.Write(Encoding.Unicode.GetBytes(value));
		}

		/// <summary>
		/// The file is closed by Save, so there is nothing left to release.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
