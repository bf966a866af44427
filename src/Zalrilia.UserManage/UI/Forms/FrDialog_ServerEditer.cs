/*
 * Dialog that edits the list of servers stored in the login configuration. The reset handler loads
 * the saved list into the editor control, and OnShown calls it so the dialog opens filled. OK
 * reads the config, replaces only its server list with the editor's, asks for confirmation, writes
 * it back, sets IsOK and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.Mod.BaseMod;
using Zalrilia.UserManage.BLL;

namespace Zalrilia.UserManage.UI.Forms
{
    partial class FrDialog_ServerEditer : FrDialog
    {
        public FrDialog_ServerEditer()
        {
            InitializeComponent();

            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode) {
                return;
            }
        }
        #region 方法重写
        /// <summary>
        /// 初始化多语言
        /// </summary>
        public override void InitLanguage()
        {
            base.InitLanguage();
            this.Text = Local.GetString("通信设置");
            this.BackgroundImageLayout = ImageLayout.Stretch;

            this.lk_AddServer.Text = Local.GetString("添加服务器");


            button_OK1.SetText("确定");
            button_Reset1.SetText("重置");
            button_Cancel1.SetText("取消");
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode) {
                // The reset handler is reused with null arguments to load the saved servers when
                // the dialog first appears.
                this.button_Reset1_Click(null, null);
            }
        }






        protected override void button_OK1_Click(object sender, EventArgs e)
        {
            try {
                //保存配置文件
                LoginConfigMod mod = LoginConfigBLL.ReadMod();
                if (mod == null) {
                    mod = new LoginConfigMod();
                }
                bool retb= true;
                mod.Servers = uc_ServersEditer1.GetServers(ref retb);
                // A false flag from GetServers stops the save, leaving the dialog open with
                // nothing written.
                if (!retb)
                {
                    return;
                }
                if (FrMessageBox.AskSureToSave(this) == DialogResult.Yes)
                {
                    LoginConfigBLL.WriteMod(mod);

                    this.IsOK = true;

                    this.Close();
                }
                
            }
            catch (Exception err) {
                // Errors are logged and swallowed, so the dialog stays open.
                Log.WriteSystemErrorLog(this.Text, "button_OK1_Click", "button_OK1_Click", err.ToString());

            }
        }
        protected override void button_Reset1_Click(object sender, EventArgs e)
        {
            base.button_Reset1_Click(sender, e);

            LoginConfigMod mod = LoginConfigBLL.ReadMod();
            // A missing config or server list is replaced with an empty one, so SetServers is
            // never given null.
            if (mod == null) {
                mod = new LoginConfigMod();
            }
            if (mod.Servers == null) {
                mod.Servers = new List<LoginConfigMod.Server>();
            }
            uc_ServersEditer1.SetServers(mod.Servers);
        }
        #endregion

        private void lk_AddServer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.uc_ServersEditer1.AddServer();
        }
    }
}
