/*
 * Runs the login form and then the main form in a loop until login is abandoned, or until the main
 * form closes without asking for the login form again.
 */
using System;
using System.Windows.Forms;
using Zalrilia.UserManage.UI.Forms;

namespace Zalrilia.UserManage.UI
{
    static class Program
    {
        /// <summary>
        /// 程序入口：先登录，登录成功后进入主窗口；主窗口要求时回到登录界面
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool reload = true;
            while (reload)
            {
                FrLogin frLogin = new FrLogin();
                Application.Run(frLogin);
                // Closing the login form without a successful login ends the program.
                if (!frLogin.IsLoginOK)
                {
                    break;
                }
                FrMain frMain = new FrMain();
                Application.Run(frMain);
                // Logs out of the SDK, whose reader thread would otherwise keep the process alive.
                ApiComm.ApiComm.DefaultApiComm.LoginOut();
                reload = frMain.IsReLoadFrLogin;
            }
        }
    }
}
