/*
 * Keeps a combo box of trade interfaces filled from the server. SetDefaultDataSource binds the
 * current list and sends a query tagged with this control's serial number. The response handler
 * picks out its own reply, refreshes TradeInterfaceBLL and rebuilds the items. It then asks
 * InvokeProxy to rebind through _Invoke, which keeps the selection.
 */
using System.Collections.Generic;

using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.UserControl;

using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

namespace Zalrilia.UserManage.UI.Comboxs
{
    /// <summary>
    /// 交易接口组件：自己向服务器查询交易接口（144/4/1）
    /// </summary>
    public class Combox_TradeInterface : Zalrilia.Windows.Forms.CSForm.UserControl.ComboBox
    {
        /// <summary>
        /// 选中的交易接口，没有选中时为 0
        /// </summary>
        public int SelectedTradeInterfaceID
        {
            get
            {
                ListItem li = SelectedItem as ListItem;
                // Returns 0 when nothing is selected or the item has a null value.
                return li == null || li.Value == null ? 0 : Toys.Convert.ToInt(li.Value);
            }
            set
            {
                SelectedValue = value;
            }
        }

        /// <summary>
        /// Tags every request from this control, so replies meant for other listeners on
        /// DefaultApiComm are ignored.
        /// </summary>
        private int _SerialNumber;

        public Combox_TradeInterface()
        {
            // In the designer nothing is wired up, so no request can be sent or answered.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
            InvokeProxy.CreateInvokeProxy(this, _Invoke);
            _SerialNumber = SerialNumber.CreateNewSerialNumber();
            ApiComm.ApiComm.DefaultApiComm.ResponseEventHandler += new ApiMsgEventHandler(DefaultApiComm_ResponseEventHandler);
        }

        public override void SetDefaultDataSource(bool isAddNullTopItem)
        {
            // The current list is bound at once; the server's list replaces it only when a reply
            // arrives.
            base.SetDataSource(isAddNullTopItem);

            ApiDataEventArgs data = new ApiDataEventArgs(_SerialNumber);
            data.ServerType = (byte)ServerType.AccountServiceHost;
            data.MainType = (byte)MainType.TradeInterface;
            data.MinType = (byte)MinType.Query;
            TradeInterfaceQueryDel query = new TradeInterfaceQueryDel();
            query.operatormsg = LoginBLL.CurOperatorMsg;
            data.Content = GoogleConvert.ToProtoBuf(query);
            ApiComm.ApiComm.DefaultApiComm.Request(data);
        }

        private void _Invoke(object sender, InvokeArgs e)
        {
            if (e != null && e.Type == "Bind")
            {
                // The selected id is saved and restored around the rebind, so a refresh keeps the
                // user's choice.
                int id = SelectedTradeInterfaceID;
                SetDataSource(_IsAddNullTopItem);
                SelectedTradeInterfaceID = id;
            }
        }

        private void DefaultApiComm_ResponseEventHandler(ApiDataEventArgs apidata)
        {
            // Only replies with this control's serial number and the trade interface query code
            // are handled.
            if (apidata == null || apidata.SerialNumber != _SerialNumber
                || apidata.FunCode != Toys.Math.CombinServerTypes((byte)ServerType.AccountServiceHost, (byte)MainType.TradeInterface, (byte)MinType.Query))
            {
                return;
            }
            TradeInterfaceQueryResponse rsp = GoogleConvert.LoadProtoBuf<TradeInterfaceQueryResponse>(apidata.Content as byte[]);
            // A failed or empty reply leaves the items as they were and triggers no rebind.
            if (rsp != null && rsp.iResponse == 1 && rsp.tradeInterface != null)
            {
                TradeInterfaceBLL.RefreshMods(rsp.tradeInterface);
                _ItemList = new List<ListItem>();
                foreach (TradeInterface item in rsp.tradeInterface)
                {
                    _ItemList.Add(new ListItem(item.id, item.strName));
                }
                InvokeProxy.Do(this, new InvokeArgs("Bind"));
            }
        }
    }
}
