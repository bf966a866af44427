/*
 * Gives the main toolbar fixed default visible and enabled states for its buttons, and applies
 * them on reset. Each of the two static properties builds its state string on first read: it
 * passes a cached field by ref to a helper, once per button type, then keeps the result for later
 * reads. ResetToolButtonsVisibleAndEnabled pushes both strings into the toolbar. The constructor
 * and InitLanguage adjust single buttons: the constructor hides the memo button, and InitLanguage
 * gives the home, reset, clear and validate buttons their localized text and images.
 */
using System.Drawing;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.UI.ToolStrips
{
    /// <summary>
    /// 工具条控件
    /// </summary>
    public class ToolStrip_Main : ToolStrip
    {
        /// <summary>
        /// 默认 的 工具条 的 按钮 是否 可用 
        /// 这自 工具条 加载 时 使用
        /// </summary>
        static string _DefaultToolEnableString;
        /// <summary>
        /// 默认 的 工具条 的 按钮 是否 可用 
        /// 这自 工具条 加载 时 使用
        /// </summary>
        public static string DefaultToolEnableString
        {
            // Built lazily: the first read fills the cached field and later reads return it
            // unchanged. Because the test is null-or-empty, the string is rebuilt on any read that
            // finds it empty.
            get
            {
                if (string.IsNullOrEmpty(_DefaultToolEnableString))
                {
                    // The field is passed by ref so that each call can update the same string in
                    // place. It starts out null, so the first call receives null. Each call sets
                    // the enabled flag for one button type.
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnInit, false);//初始化
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnRefresh, false);//刷新
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnSearch, true);//查询
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnClose, true);//关闭
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnExport, true);//导出
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnToSelectColumns, false);//调整列
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnImport, false);//导入
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnDetail, true);//明细
                    // Enabled and visible defaults are kept separately, so a button can be shown
                    // and disabled at once. For example, btnEdit is true in
                    // DefaultToolVisibleString but false here, so after a reset it appears but
                    // cannot be used until code enables it.
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnEdit, false);//修改
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnAdd, false);//增加
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnDelete, false);//删除
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnSave, false);//保存
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnCancel, false);//取消
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnToFirst, false);//第一
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnToLast, false);//最后
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnToUp, false);//上移
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnToDown, false);//下移
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnPrint, false);//打印
                    // btnHome is one of five buttons enabled by default, together with btnSearch,
                    // btnClose, btnExport and btnDetail. Every other entry in this list is false.
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnHome, true);//首页
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnReset, false);//还原
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnClear, false);//清空
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnValidate, false);//审核
                    // These entries are reached by casting the numbers 23 to 26. All four default
                    // to disabled, and the visible string below hides them as well.
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, (Zalrilia.Windows.Forms.CSForm.ToolButtonType)23, false);
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, (Zalrilia.Windows.Forms.CSForm.ToolButtonType)24, false);
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, (Zalrilia.Windows.Forms.CSForm.ToolButtonType)25, false);
                    EditToolButtonsEnabledString(ref _DefaultToolEnableString, (Zalrilia.Windows.Forms.CSForm.ToolButtonType)26, false);
                }
                return _DefaultToolEnableString;
            }
        }

        /// <summary>
        /// 默认 的 工具条 的 按钮 是否 可见 
        /// 这自 工具条 加载 时 使用
        /// </summary>
        static string _DefaultToolVisibleString;
        /// <summary>
        /// 默认 的 工具条 的 按钮 是否 可见
        /// 这自 工具条 加载 时 使用
        /// </summary>
        public static string DefaultToolVisibleString
        {
            // Follows the same lazy pattern as DefaultToolEnableString but has its own cached
            // field, so each string is built on its own first read.
            get
            {
                if (string.IsNullOrEmpty(_DefaultToolVisibleString))
                {
                    // Each call records the visibility of one button. Example: btnInit is visible
                    // here but disabled in the enabled defaults. btnRefresh is false in both, so
                    // after a reset it is hidden altogether.
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnInit, true);//初始化
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnRefresh, false);//刷新
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnSearch, true);//查询
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnClose, true);//关闭
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnExport, true);//导出
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnToSelectColumns, false);//调整列
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnImport, true);//导入
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnDetail, true);//明细
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnEdit, true);//修改
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnAdd, true);//增加
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnDelete, true);//删除
                    // btnSave is hidden by default, while btnCancel just below is visible.
                    // Changing any of these lines changes what every reset of this toolbar shows.
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnSave, false);//保存
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnCancel, true);//取消
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnToFirst, true);//第一
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnToLast, false);//最后
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnToUp, false);//上移
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnToDown, true);//下移
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnPrint, true);//打印
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnHome, true);//首页
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnReset, false);//还原
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnClear, false);//清空
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnValidate, false);//审核
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, (Zalrilia.Windows.Forms.CSForm.ToolButtonType)23, false);
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, (Zalrilia.Windows.Forms.CSForm.ToolButtonType)24, false);
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, (Zalrilia.Windows.Forms.CSForm.ToolButtonType)25, false);
                    EditToolButtonsVisibleString(ref _DefaultToolVisibleString, (Zalrilia.Windows.Forms.CSForm.ToolButtonType)26, false);
                }
                return _DefaultToolVisibleString;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ToolStrip_Main()
            : base()
        {
            // This runs after the base constructor has finished, so the indexer lookup happens on
            // a fully built base. btnMemo is not listed in either default string above, so in this
            // class its visibility is set only here.
            this[Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnMemo].Visible = false;
        }

        /// <summary>
        /// 重设所有按钮的可见的可用性
        /// </summary>
        public override void ResetToolButtonsVisibleAndEnabled()
        {
            //恢复成默认可用可见
            this.SetToolButtonsVisibleString(ToolStrip_Main.DefaultToolVisibleString);
            // Both defaults overwrite whatever button states were set since load. Visibility is
            // applied first, then enablement, each from its cached string.
            this.SetToolButtonsEnabledString(ToolStrip_Main.DefaultToolEnableString);
        }

        /// <summary>
        /// 用户界面语言初始化
        /// </summary>
        public override void InitLanguage()
        {
            // The base call runs first, so the texts and images assigned below replace any that it
            // gives these four buttons.
            base.InitLanguage();
            this[Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnHome].Text = Local.GetString("首页");
            // The home icon comes from this assembly's own resources, unlike the other images set
            // here.
            this[Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnHome].Image = Properties.Resources.Home;

            this[Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnReset].Text = Local.GetString("还原");

            this[Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnClear].Text = Local.GetString("清空");
            // btnClear uses the same named image that ButtonImages maps to ButtonTypes.CLEAR, but
            // here without the 14×14 scaling that ButtonImages applies.
            this[Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnClear].Image = Local.GetImage("Img_Bt_Clear");

            this[Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnValidate].Text = Local.GetString("审核");
            // btnValidate reuses the shared img_Bt_Update picture, which ButtonImages also maps to
            // ButtonTypes.EDIT.
            this[Zalrilia.Windows.Forms.CSForm.ToolButtonType.btnValidate].Image = Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Update;
        }
    }
}
