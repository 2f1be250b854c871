using System.Drawing;
using System.Drawing.Drawing2D;
namespace App
{
    public static class BitmapIconExtensions
    {
        /// <summary>
        /// Builds an Icon from the given bitmap.
        /// </summary>
        public static Icon ToIcon(this Bitmap bitmap)
        {
            return SingletonHolder122.c8bb485a242216ec0346dbc2ba0822cf1(SingletonHolder56.cb3be13e3df1e58887afa0ad62085c832(bitmap));
        }
    }
}
