/*
 * Shows login accounts in a grid with fifteen fixed columns, which the constructor adds unless the
 * designer is running. The grid can be filled in two ways. SetDataSource binds the account objects
 * themselves through a sortable binding list. ReSetDataSource copies each account into a DataTable
 * whose column names match the grid's data-property names, reducing the linked member to its name.
 */
using System;
using System.Collections.Generic;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.BLL;
using System.Data;
using System.Windows.Forms;

namespace Zalrilia.UserManage.UI.GridViews
{
    public class GridView_LoginAccount : Zalrilia.Windows.Forms.CSForm.UserControl.GridView
    {
        public GridView_LoginAccount()
        {
            // In design mode the control returns here with no columns, so the designer never sets
            // up the grid's columns.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;

            // The first and third arguments are the same property name, and that name must also
            // match a DataTable column in ReSetDataSource or that column shows nothing.
            base.AddCol("strLoginName", "登录账号", "strLoginName", 100, true);
            base.AddCol("UserTypeName", "用户类型", "UserTypeName", 80, true);
            base.AddCol("RoleName", "角色", "RoleName", 100, true);
            base.AddCol("MemberName", "会员名称", "MemberName", 100, true);
            base.AddCol("strPersonName", "姓名", "strPersonName", 100, true);
            base.AddCol("SexName", "性别", "SexName", 60, true);
            base.AddCol("StateName", "状态", "StateName", 100, true);
            base.AddCol("CardTypeName", "证件类型", "CardTypeName", 100, true);
            base.AddCol("strCardNumber", "证件号码", "strCardNumber", 100, true);
            base.AddCol("iPersonLimit", "在线数限制", "iPersonLimit", 100, true);
            base.AddCol("strEffectiveDate", "有效期", "strEffectiveDate", 100, true);
            base.AddCol("strLastLoginDate", "最后登录日期", "strLastLoginDate", 100, true);
            base.AddCol("strLastLoginTime", "最后登录时间", "strLastLoginTime", 100, true);
            base.AddCol("strModifyDate", "修改日期", "strModifyDate", 100, true);
            base.AddCol("strModifyTime", "修改时间", "strModifyTime", 100, true);
        }

        public void SetDataSource(List<LoginAccountInfo> mods)
        {
            // The old source is cleared before the new list is attached, so the grid never holds
            // both bindings at once.
            if (base.DataSource != null)
                base.DataSource = null;
            base.DataSource = new SortableBindingList<LoginAccountInfo>(mods);
        }


        public void ReSetDataSource(List<LoginAccountInfo> mods)
        {
            // A null list clears the grid; an empty list still yields an empty table with all
            // columns.
            if (mods == null)
            {
                base.DataSource = null;
                return;
            }

            // These DataColumns are built from a name alone, so each is string-typed. The numeric
            // iPersonLimit is therefore stored as text, and a value of 10 sorts before 9.
            System.Data.DataTable table = new System.Data.DataTable();
            System.Data.DataColumn[] cols = new System.Data.DataColumn[]
            {
                new System.Data.DataColumn("strLoginName")
                ,new DataColumn("UserTypeName")
                ,new DataColumn("RoleName")
                ,new DataColumn("MemberName")
                ,new DataColumn("strPersonName")
                ,new DataColumn("SexName")
                ,new DataColumn("StateName")
                ,new DataColumn("CardTypeName")
                ,new DataColumn("strCardNumber")
                ,new DataColumn("iPersonLimit")
                ,new DataColumn("strEffectiveDate")
                ,new DataColumn("strLastLoginDate")
                ,new DataColumn("strLastLoginTime")
                ,new DataColumn("strModifyDate")
                ,new DataColumn("strModifyTime")
            };
            table.Columns.AddRange(cols);

            try
            {
                foreach (LoginAccountInfo mod in mods)
                {
                    DataRow row = table.NewRow();
                    row["strLoginName"] = mod.strLoginName;
                    row["UserTypeName"] = mod.UserTypeName;
                    row["RoleName"] = mod.RoleName;
                    // An account with no member gets an empty string rather than DBNull.
                    if (mod.member != null)
                        row["MemberName"] = mod.member.strName;
                    else
                        row["MemberName"] = "";
                    row["strPersonName"] = mod.strPersonName;
                    row["SexName"] = mod.SexName;
                    row["StateName"] = mod.StateName;
                    row["CardTypeName"] = mod.CardTypeName;
                    row["strCardNumber"] = mod.strCardNumber;
                    row["iPersonLimit"] = mod.iPersonLimit;
                    row["strEffectiveDate"] = mod.strEffectiveDate;
                    row["strLastLoginDate"] = mod.strLastLoginDate;
                    row["strLastLoginTime"] = mod.strLastLoginTime;
                    row["strModifyDate"] = mod.strModifyDate;
                    row["strModifyTime"] = mod.strModifyTime;
                    table.Rows.Add(row);
                }
                // The table is assigned only after every row succeeds, so if any row throws, the
                // grid keeps its previous source.
                base.DataSource = table;
            }
            catch (Exception d)
            {
                // Errors are shown to the user and swallowed, so the caller is never told that the
                // refresh failed.
                MessageBox.Show(d.Message);
            }
        }
    }
}
