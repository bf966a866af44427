/*
 * Holds one shared table that maps button-type numbers to toolbar images. The static constructor
 * builds it once, scaling every picture to 14×14. GetImage reads from the table, and falls back to
 * a generic button picture when a type has no entry or when the table was never built, which is
 * the case in design mode.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.Buttons;

namespace Zalrilia.UserManage.UI.Images
{
    /// <summary>
    /// 工具条按钮上的图片
    /// </summary>
    public static class ButtonImages
    {
        /// <summary>
        /// 工具条上的按钮的图片的尺寸
        /// </summary>
        public static readonly Size ButtonImageSize = new Size(14, 14);

        /// <summary>
        /// Stays null when the static constructor returns early in design mode, and GetImage checks
        /// for that.
        /// </summary>
        static Dictionary<int, Image> _Images;

        /// <summary>
        /// 按钮 的 图片
        /// </summary>
        public static Dictionary<int, Image> Images
        {
            // Returns the shared dictionary itself, not a copy, so a caller that adds or removes
            // entries changes what GetImage returns for every other caller. In design mode this is
            // null.
            get { return ButtonImages._Images; }
        }

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static ButtonImages()
        {
            // Returning here in the designer means none of the resource images below are loaded
            // there.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;
            // Dictionary.Add throws on a repeated key, so each ButtonTypes value may appear only
            // once below. A repeated key would make the static constructor fail and leave the
            // class unusable.
            _Images = new Dictionary<int, Image>();
            #region 添加图片
            _Images.Add((int)ButtonTypes.ADD, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Add, ButtonImageSize));
            _Images.Add((int)ButtonTypes.CANCEL, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Cancel, ButtonImageSize));
            _Images.Add((int)ButtonTypes.CLOSE, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Close, ButtonImageSize));
            _Images.Add((int)ButtonTypes.DELETE, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Delete, ButtonImageSize));
            _Images.Add((int)ButtonTypes.OK, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_OK, ButtonImageSize));
            _Images.Add((int)ButtonTypes.EDIT, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Update, ButtonImageSize));
            _Images.Add((int)ButtonTypes.RESET, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Reset, ButtonImageSize));
            _Images.Add((int)ButtonTypes.SEARCH, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Search, ButtonImageSize));
            // Some pictures, like this one, are fetched from Local.GetImage by name instead of
            // from the shared resource class. Each one is still scaled to ButtonImageSize.
            _Images.Add((int)ButtonTypes.CLEAR, new Bitmap(Local.GetImage("Img_Bt_Clear"), ButtonImageSize));
            _Images.Add((int)ButtonTypes.EXPORT, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Export, ButtonImageSize));
            _Images.Add((int)ButtonTypes.IMPORT, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Import, ButtonImageSize));
            _Images.Add((int)ButtonTypes.DETAIL, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Detail, ButtonImageSize));
            _Images.Add((int)ButtonTypes.SAVE, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Save, ButtonImageSize));
            _Images.Add((int)ButtonTypes.PRINT, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Print, ButtonImageSize));
            _Images.Add((int)ButtonTypes.TODOWN, new Bitmap(Local.GetImage("Img_Bt_ToDown"), ButtonImageSize));
            _Images.Add((int)ButtonTypes.TOFIRST, new Bitmap(Local.GetImage("Img_Bt_ToFirst"), ButtonImageSize));
            _Images.Add((int)ButtonTypes.TOLAST, new Bitmap(Local.GetImage("Img_Bt_ToLast"), ButtonImageSize));
            _Images.Add((int)ButtonTypes.TOUP, new Bitmap(Local.GetImage("Img_Bt_ToUp"), ButtonImageSize));
            _Images.Add((int)ButtonTypes.REFRESH, new Bitmap(Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Refresh, ButtonImageSize));
            _Images.Add((int)ButtonTypes.SELECTCOLUMNS, new Bitmap(Local.GetImage("Img_Bt_SelectColumns"), ButtonImageSize));
            #endregion
        }

        /// <summary>
        /// 得到 按钮 的 图片
        /// </summary>
        /// <param name="type">按钮类型</param>
        /// <returns>返回该图片</returns>
        public static Image GetImage(int type)
        {
            // Example: a type that has an entry returns the cached, already scaled bitmap. Any
            // other type gets a newly built 14×14 copy of the generic img_Bt picture on every
            // call.
            if (_Images != null && _Images.ContainsKey(type))
                return _Images[type];
            else return new Bitmap(PrineLinResource.img_Bt, ButtonImages.ButtonImageSize);
        }

    }
}
