/*
 * Wraps the shell's SHGetFileInfo call to get a file's icon, display name and type name. The
 * constructors that take a file name store it and call LoadIconInfo at once. The parameterless one
 * only sets default flags, so its callers set FileName and then call LoadIconInfo themselves.
 * LoadIconInfo resets the three results to the application icon and empty strings and fills them
 * from the shell on success. On failure it writes the Win32 error code and a formatted message to
 * the console.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace App
{
    public sealed class ShellFileIcon
    {
        private string fileName;
        private string displayName;
        private string typeName;
        private ShellFileIcon.ShellIconFlags flags;
        private Icon icon;

        /// <summary>
        /// Default flags come from ResourceIdLookup; the file-name constructor chains here to pick
        /// them up.
        /// </summary>
        public ShellFileIcon()
        {
            this.flags = (ShellFileIcon.ShellIconFlags)ResourceIdLookup.GetInt32(2200);
        }

        public ShellFileIcon(string fileName)
          : this()
        {
            this.fileName = fileName;
            LoadIconInfo();
        }

        /// <summary>
        /// This overload does not chain to the parameterless constructor, so the given flags are
        /// the only ones used.
        /// </summary>
        public ShellFileIcon(string fileName, ShellFileIcon.ShellIconFlags flags)
        {
            this.fileName = fileName;
            this.flags = flags;
            LoadIconInfo();
        }

        /// <summary>
        /// Changing Flags or FileName does not refresh Icon, DisplayName or TypeName until
        /// LoadIconInfo runs again.
        /// </summary>
        public ShellFileIcon.ShellIconFlags Flags
        {
            get { return this.flags; }
            set { this.flags = value; }
        }

        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }

        public Icon Icon
        {
            get { return this.icon; }
        }

        public string DisplayName
        {
            get { return this.displayName; }
        }

        public string TypeName
        {
            get { return this.typeName; }
        }

        public void LoadIconInfo()
        {
            // Defaults are set first, so after a failed call the properties hold the application
            // icon and empty strings rather than values from an earlier file.
            this.icon = Properties.Resources.AppIcon;
            this.typeName = "";
            this.displayName = "";
            ShellFileIcon.ShFileInfo info = new ShellFileIcon.ShFileInfo();
            // The size tells the shell how much of the struct it may fill, and it includes the
            // fixed 260- and 80-character string fields.
            uint size = (uint)Marshal.SizeOf(info.GetType());
            // A nonzero return counts as success; the flags decide which of the icon handle and
            // the two strings the shell fills in.
            if (ShellFileIcon.SHGetFileInfo(this.fileName, ResourceIdLookup.GetInt32(2172), ref info, size, (uint)this.flags) != 0)
            {
                // The icon keeps its own copy, so the shell's handle is destroyed at once.
                if (info.IconHandle != IntPtr.Zero)
                {
                    this.icon = (Icon)Icon.FromHandle(info.IconHandle).Clone();
                    ShellFileIcon.DestroyIcon(info.IconHandle);
                }
                // The names are copied even when no icon handle came back, so a call without the
                // icon flag still yields them.
                this.typeName = info.TypeName;
                this.displayName = info.DisplayName;
                return;
            }
            // The import sets SetLastError, so the code read here is the one left by
            // SHGetFileInfo.
            int error = Marshal.GetLastWin32Error();
            Console.WriteLine(ResourceStringTable.GetString(4922), error);
            // The buffer is pre-filled with a repeated character from the resource lookup, giving
            // it a set capacity before FormatMessage writes into it.
            StringBuilder buffer = new StringBuilder(new string((char)ResourceIdLookup.GetInt32(2176), ResourceIdLookup.GetInt32(2180)));
            // Every argument except the error code comes from the resource lookup; the returned
            // length and the buffer are printed next.
            int length = ShellFileIcon.FormatMessage(ResourceIdLookup.GetInt32(2184), IntPtr.Zero, error, ResourceIdLookup.GetInt32(2188), buffer, (uint)ResourceIdLookup.GetInt32(2192), ResourceIdLookup.GetInt32(2196));
            Console.WriteLine(ResourceStringTable.GetString(4941), length, buffer);
        }

        /// <summary>
        /// The values from 256 upward each take one bit; LargeIcon is zero, so it is what results
        /// when neither SmallIcon nor OpenIcon is set.
        /// </summary>
        [Flags]
        public enum ShellIconFlags
        {
            WithIcon = 256, // 0x00000100
            WithDisplayName = 512, // 0x00000200
            WithTypeName = 1024, // 0x00000400
            WithAttributes = 2048, // 0x00000800
            WithIconLocation = 4096, // 0x00001000
            WithExeType = 8192, // 0x00002000
            WithSysIconIndex = 16384, // 0x00004000
            WithLinkOverlay = 32768, // 0x00008000
            WithSelected = 65536, // 0x00010000
            WithAttributesSpecified = 131072, // 0x00020000
            LargeIcon = 0,
            SmallIcon = 1,
            OpenIcon = 2,
            ShellIconSize = 4,
            UseFileAttributes = 0x10,
            AddOverlays = 0x20,
            OverlayIndex = 0x40
        }

        /// <summary>
        /// Field order and the fixed string sizes follow the layout SHGetFileInfo writes, so no
        /// field may be reordered or resized.
        /// </summary>
        private struct ShFileInfo
        {
            public IntPtr IconHandle;
            public int IconIndex;
            public int Attributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string DisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string TypeName;
        }

        [DllImport("user32.dll", EntryPoint = "DestroyIcon")]
        private static extern int DestroyIcon(IntPtr icon);

        [DllImport("kernel32", EntryPoint = "FormatMessage")]
        private static extern int FormatMessage(int flags, IntPtr source, int msgid, int langid, StringBuilder buf, uint size, int args);

        [DllImport("kernel32", EntryPoint = "GetLastError")]
        private static extern int GetLastError();

        [DllImport("shell32", EntryPoint = "SHGetFileInfo", SetLastError = true)]
        private static extern int SHGetFileInfo(string fileName, int fileAttributes, ref ShellFileIcon.ShFileInfo fileInfo, uint fileInfoLength, uint flags);
    }
}
