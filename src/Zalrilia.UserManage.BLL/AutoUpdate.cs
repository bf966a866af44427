/*
 * Starts the updater program in the application's base folder, passes the owner window handle as
 * its only argument, written as a decimal number, and logs any failure to start it instead of
 * throwing.
 */
using System;
using System.Diagnostics;
using System.IO;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.BLL
{
    /// <summary>
    /// 自动升级：启动程序目录下的升级程序
    /// </summary>
    public static class AutoUpdate
    {
        public static void DoUpdate(IntPtr ownerHandle)
        {
            try
            {
                Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoUpdate.exe"), ownerHandle.ToString());
            }
            catch (Exception ex)
            {
                Log.WriteSystemErrorLog("AutoUpdate", "AutoUpdate", "DoUpdate", ex.ToString());
            }
        }
    }
}
