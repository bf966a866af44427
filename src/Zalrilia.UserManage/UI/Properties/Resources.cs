/*
 * Supplies the Home, reduction and Error images as 16×16 bitmaps. Each getter creates a new blank
 * bitmap on every read rather than returning a shared one.
 */
using System.Drawing;

namespace Zalrilia.UserManage.UI.Properties
{
    /// <summary>
    /// 图片资源（空白占位图）
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Home
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap reduction
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Error
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
