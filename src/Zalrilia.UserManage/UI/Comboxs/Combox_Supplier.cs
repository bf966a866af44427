/*
 * Fills a combo box with suppliers fetched from the server. SetDefaultDataSource sends a supplier
 * query tagged with this control's own serial number. The reply comes back through the shared
 * DefaultApiComm response event. The handler ignores replies carrying other serial numbers,
 * rebuilds _ItemList from a successful reply, and updates the supplier cache. It then asks
 * InvokeProxy to run a "Bind" step in _Invoke, which rebinds while keeping the previous selection.
 * The constructor sets up the proxy, the serial number and the subscription, so these exist before
 * any request is made.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.UserControl;

using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

namespace Zalrilia.UserManage.UI.Comboxs
{
    /// <summary>
    /// 供应商组件
    /// </summary>
    public class Combox_Supplier : Zalrilia.Windows.Forms.CSForm.UserControl.ComboBox
    {
        /// <summary>
        /// 选择供应商
        /// </summary>
        public int SelectedSupplierID
        {
            // Returns the selected ListItem's Value converted with ToInt, or 0 when nothing is
            // selected or the selection has no Value.
            get
            {
                ListItem li = SelectedItem as ListItem;
                if (li != null && li.Value != null)
                {
                    return li.Value.ToInt();
                }

                return 0;
            }
            set
            {
                // The setter goes through SelectedValue, while the getter reads the selected
                // ListItem directly.
                SelectedValue = value;
            }
        }

        /// <summary>
        /// 序列号
        /// </summary>
        private int _SerialNumber;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Combox_Supplier()
            : base()
        {
            // In design mode no proxy, serial number or subscription is set up, and _SerialNumber
            // stays 0.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            //创建调用代理
            InvokeProxy.CreateInvokeProxy(this, _Invoke);

            // Every instance subscribes to the same shared response event. This per-instance
            // number lets each control pick out the replies to its own requests.
            _SerialNumber = SerialNumber.CreateNewSerialNumber();

            ApiComm.ApiComm.DefaultApiComm.ResponseEventHandler += new ApiMsgEventHandler(DefaultApiComm_ResponseEventHandler);
        }

        /// <summary>
        /// 设置默认的数据源
        /// </summary>
        /// <param name="isAddNullTopItem">是否添加空记录</param>
        public override void SetDefaultDataSource(bool isAddNullTopItem)
        {
            // The base call runs first. The supplier items themselves are filled only when the
            // reply reaches DefaultApiComm_ResponseEventHandler.
            base.SetDefaultDataSource(isAddNullTopItem);

            ApiDataEventArgs data = new ApiDataEventArgs(_SerialNumber);
            data.ServerType = (byte)ServerType.AccountServiceHost;//服务类型
            data.MainType = 5;//主类型码
            data.MinType = 1;//次类型码

            //返回协议
            SupplierQueryDel supplierQueryDel = new SupplierQueryDel();
            supplierQueryDel.id = 0;//指定供应商ID获取
            supplierQueryDel.operatormsg = LoginBLL.CurOperatorMsg; 

            data.Content = GoogleConvert.ToProtoBuf(supplierQueryDel);

            ApiComm.ApiComm.DefaultApiComm.Request(data);
        }

        /// <summary>
        /// 跨线程设置
        /// </summary>
        private void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
            {
                return;
            }

            int id;
            switch (e.Type)
            {
                case "Bind":

                    // The current ID is read before SetDataSource rebinds and written back
                    // afterwards, so a refresh keeps the supplier that was picked before it.
                    id = SelectedSupplierID;

                    //绑定
                    SetDataSource(_IsAddNullTopItem);
                    //设置当前选中的值
                    SelectedSupplierID = id;
                    break;
            }
        }

        /// <summary>
        /// 后台响应应答
        /// </summary>
        /// <param name="apidata">应答数据</param>
        private void DefaultApiComm_ResponseEventHandler(ApiDataEventArgs apidata)
        {
            if (apidata == null)
            {
                return;
            }

            // This drops replies meant for other instances, which receive the same event.
            if (apidata.SerialNumber != _SerialNumber)
            {
                return;
            }

           // The reply is accepted only if its function code matches the server type, main type 5
           // and sub type 1 that SetDefaultDataSource sent.
           if (apidata.FunCode == Toys.Math.CombinServerTypes((byte)ServerType.AccountServiceHost
                                                , (byte)5
                                                , (byte)1))
           {//供应商查询
               SupplierQueryResponse del = GoogleConvert.LoadProtoBuf<SupplierQueryResponse>(apidata.Content as byte[]);

               if (del != null)
               {
                   // Only iResponse 1 with a non-null supplier list changes the cache and items;
                   // any other reply leaves the current items as they are.
                   if (del.iResponse == 1 && del.supplier != null)
                   {
                       //缓存数据
                       SupplierBLL.UpdateCache(del.supplier);

                       // A fresh list replaces _ItemList. Binding it is handed to _Invoke through
                       // InvokeProxy instead of calling SetDataSource here.
                       _ItemList = new List<ListItem>();
                       foreach (var item in del.supplier)
                       {
                           _ItemList.Add(new ListItem(item.id, item.strSupplierName));
                       }
                       InvokeProxy.Do(this, new InvokeArgs("Bind", null, null));
                   }
               }
           }
        }
    }
}
