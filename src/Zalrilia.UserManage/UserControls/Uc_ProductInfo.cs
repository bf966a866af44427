/*
 * Row control for one product. A header strip of column titles sits above a content strip with an
 * index label, a checkbox, a start date, a status picture and a settings button. Ticking the
 * checkbox enables the date, the picture and the button. Clicking the picture flips its status
 * between 1 and 2, which swaps its image and enables the button only for 1. AllowColVisible and
 * AllowContentVisible show or hide the two strips.
 */
using System;
using System.Windows.Forms;
using Zalrilia.UserManage.Toys;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.UserManage.UI.Buttons;

namespace Zalrilia.UserManage.UserControls
{
    public partial class Uc_ProductInfo : UserControl
    {

        #region 成员变量

        /// <summary>
        /// Holds the latest settings dialog; each button click replaces it.
        /// </summary>
        Forms.FrDialog_LoginSet frDilog;
        #endregion

        #region 属性

        /// <summary>
        /// 是否显示列
        /// </summary>
        bool _AllowColVisible = true;
        /// <summary>
        /// 获取或设置值-是否显示列
        /// </summary>
        public bool AllowColVisible
        {
            get
            {
                return _AllowColVisible;
            }
            // Hiding panel_Col removes the column-title strip, and the content strip fills the
            // space.
            set
            {
                _AllowColVisible = value;
                this.panel_Col.Visible = _AllowColVisible;
            }
        }

        /// <summary>
        /// 是否显示内容
        /// </summary>
        bool _AllowContentVisible = true;
        /// <summary>
        /// 获取或设置值-是否显示内容
        /// </summary>
        public bool AllowContentVisible
        {
            get { return _AllowContentVisible; }
            set
            {
                _AllowContentVisible = value;
                this.panel_Content.Visible = _AllowContentVisible;
            }
        }
        /// <summary>
        /// 序号
        /// </summary>
        string _index;
        /// <summary>
        /// 获取设置  序号
        /// </summary>
        public string index
        {
            // The getter re-reads the label each time, so it returns whatever lb_Index currently
            // shows.
            get
            {
                this._index = this.lb_Index.Text;
                return this._index;
            }
            set
            {
                this._index = value;
                this.lb_Index.Text = this._index;
            }
        }
        #endregion

        public Uc_ProductInfo()
        {
            InitializeComponent();
            SetView(false);
        }

        #region 事件
        #region 状态改变事件

        private void pb_Status_Click(object sender, EventArgs e)
        {
            // The Tag starts as the string "1" from the designer and holds an int after SetPB;
            // Convert.ToInt32 reads both. Tag 1 gives state 2, and any other value gives 1.
            this.SetPB(System.Convert.ToInt32(this.pb_Status.Tag) == 1 ? 2 : 1);
        }

        private void SetPB(int state)
        {
            // State 1 shows the reduction image, and any other state shows Error.
            this.pb_Status.BackgroundImage = state == 1 ? global::Zalrilia.UserManage.UI.Properties.Resources.reduction : global::Zalrilia.UserManage.UI.Properties.Resources.Error;
            this.pb_Status.BackgroundImageLayout = ImageLayout.Zoom;
            this.pb_Status.Tag = state;
            // This and the checkbox handler both set btn_Set.Enabled, so whichever ran last
            // decides: ticking the box enables the button even in state 2.
            this.btn_Set.Enabled = state == 1;
        }
        #endregion

        #region  登录按钮事件

        private void btn_Set_Click(object sender, EventArgs e)
        {
            // A fresh dialog with a new LoginSet object is made on every click, so no earlier
            // settings are handed in.
            frDilog = new Forms.FrDialog_LoginSet();
            frDilog.loginSet = new Forms.FrDialog_LoginSet.LoginSet();
            // The dialog is shown modally with this control as owner; its result is not read here.
            frDilog.ShowDialog(this);
        }
        #endregion

        #endregion
        #region 方法

        public void SetView(bool IsSelected)
        {
        }


        public void LoadAndSetView()
        {

        }


        private void Uc_ProductInfo_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The checkbox alone switches the date picker, status picture and settings button on or
        /// off together.
        /// </summary>
        private void chb_Product_CheckedChanged(object sender, EventArgs e)
        {
            this.dateTimePicker_Start.Enabled = this.chb_Product.Checked;
            this.pb_Status.Enabled = this.chb_Product.Checked;
            this.btn_Set.Enabled = this.chb_Product.Checked;
        }
        #endregion

    }
}
