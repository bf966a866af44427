/*
 * Every read of NoFound creates a new blank 16 by 16 bitmap, so each caller gets a separate image.
 */
using System.Drawing;

namespace MIFrame.Resources.Properties
{
    /// <summary>
    /// 资源：没有发现图片时显示的空白图片
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap NoFound
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
