/*
 * Fills a combo box with roles fetched from the account server. The constructor registers an
 * InvokeProxy callback, takes a serial number and subscribes to the shared ApiComm response event.
 * SetDefaultDataSource sends a RoleQuery request tagged with that serial number. The response
 * handler keeps only replies carrying the same serial number and this role-query function code. It
 * refreshes RoleBLL's cache and rebuilds _ItemList, then routes the rebind through InvokeProxy.Do
 * to _Invoke, which keeps the selected role across the reload.
 */
using System;
using System.Collections.Generic;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.Mod;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.Mod.AccountProtocol;

namespace Zalrilia.UserManage.UI.Comboxs
{
    public class Combox_Role : ComboBox
    {
        #region 属性

        /// <summary>
        /// The selected ListItem's Value holds the role id. With nothing selected, or a null value,
        /// the getter returns 0.
        /// </summary>
        public int SelectedRoleID
        {
            get
            {
                ListItem item = base.SelectedItem as ListItem;
                if (item != null && item.Value != null)
                {
                    return UserManage.Toys.Convert.ToInt(item.Value);
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                // Selection goes through SelectedValue, so it depends on the combo's value member
                // matching the role id stored in each ListItem.
                base.SelectedValue = value;
            }
        }
        #endregion

        #region 变量

        /// <summary>
        /// Tags this instance's requests. Shared response events reach every subscriber, so this
        /// tag is what picks out its own replies.
        /// </summary>
        private int _SerialNumber;
        #endregion

        #region 构造函数
        public Combox_Role()
        {
            // At design time the method returns before subscribing or taking a serial number, so
            // _SerialNumber stays 0.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
            InvokeProxy.CreateInvokeProxy(this, _Invoke);
            _SerialNumber = UserManage.BLL.SerialNumber.CreateNewSerialNumber();
            ApiComm.ApiComm.DefaultApiComm.ResponseEventHandler += new ApiMsgEventHandler(DefaultApiComm_ResponseEventHandler);
        }
        #endregion

        #region 公共函数

        /// <summary>
        /// The base call runs first, and the list is filled later when the response arrives.
        /// </summary>
        public override void SetDefaultDataSource(bool isAddNullTopItem)
        {
            base.SetDefaultDataSource(isAddNullTopItem);
            ApiDataEventArgs apiData = new ApiDataEventArgs(_SerialNumber);
            apiData.ServerType = (byte)SystemServerName.Account;

            apiData.MainType = (byte)AccountServerMainType.Role;
            apiData.MinType = (byte)AccountServerMinType.RoleQuery;


            RoleQueryDel del = new RoleQueryDel();
            // The request sends id 0 together with the current operator's message from LoginBLL.
            del.id = 0;

            del.operatormsg = LoginBLL.CurOperatorMsg;

            // The request is sent with this instance's serial number, so the matching response can
            // be picked out.
            apiData.Content = GoogleConvert.ToProtoBuf<RoleQueryDel>(del);
            ApiComm.ApiComm.DefaultApiComm.Request(apiData);
        }
        #endregion

        #region 私有函数
        /// <summary>
        /// Only the "Bind" type is handled. Any other type, or null arguments, does nothing.
        /// </summary>
        private void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null) { return; }
            switch (e.Type)
            {
                case "Bind":
                    // The id is read before rebinding and written back afterwards. Without this,
                    // every refresh would lose the user's selection.
                    int id = SelectedRoleID;
                    base.SetDataSource(_IsAddNullTopItem);
                    SelectedRoleID = id;
                    break;
            }
        }

        /// <summary>
        /// Runs for every ApiComm response in the program, so both the serial-number check and the
        /// function-code check must pass before the content is parsed.
        /// </summary>
        private void DefaultApiComm_ResponseEventHandler(ApiDataEventArgs apidata)
        {
            if (apidata == null) { return; }
            if (apidata.SerialNumber != _SerialNumber) { return; }

            // CombinServerTypes packs server, main and minor type into one code. It is compared
            // with the code built from the same three values used in SetDefaultDataSource.
            if (apidata.FunCode == Zalrilia.UserManage.Toys.Math.CombinServerTypes((byte)SystemServerName.Account, (byte)AccountServerMainType.Role, (byte)AccountServerMinType.RoleQuery))
            {
                RoleQueryResponse response = GoogleConvert.LoadProtoBuf<RoleQueryResponse>(apidata.Content as byte[]);
                if (response != null)
                {
                    // iResponse must equal 1 and the role list must be non-null. Otherwise the old
                    // items and cache are left unchanged.
                    if (response.iResponse == 1 && response.role != null)
                    {
                        RoleBLL.UpdateCache(response.role);
                        // A new list replaces _ItemList, so roles from earlier responses do not
                        // pile up.
                        _ItemList = new List<ListItem>();
                        foreach (Role r in response.role)
                        {
                            _ItemList.Add(new ListItem(r.id, r.strRoleName));
                        }
                        // The items are bound through InvokeProxy.Do rather than directly from
                        // this event handler.
                        InvokeProxy.Do(this, new InvokeArgs("Bind"));
                    }
                }
            }
        }
        #endregion

    }
}
