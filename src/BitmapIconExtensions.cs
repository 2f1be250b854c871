using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
namespace App
{
    public static class BitmapIconExtensions
    {
        /// <summary>
        /// Builds an Icon from the given bitmap. The icon keeps its own copy, so the handle made
        /// from the bitmap is destroyed at once.
        /// </summary>
        public static Icon ToIcon(this Bitmap bitmap)
        {
            IntPtr handle = bitmap.GetHicon();
            Icon icon = (Icon)Icon.FromHandle(handle).Clone();
            DestroyIcon(handle);
            return icon;
        }

        [DllImport("user32.dll", EntryPoint = "DestroyIcon")]
        private static extern int DestroyIcon(IntPtr icon);
    }
}
