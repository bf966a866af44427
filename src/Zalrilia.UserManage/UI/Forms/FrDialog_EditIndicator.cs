/*
 * Runs a dialog that creates or edits one indicator record together with the instruments checked
 * for it. On first show it asks the server for the full instrument list, and the caller fills the
 * publisher and type combos through BindPublisher and BindIndicatorType. For an edit, the caller
 * must run SetView before the user submits. OK builds either a create or an update request,
 * serializes it with protobuf and sends it through ApiComm. Replies reach OnApiCommResponsed,
 * which keeps only those carrying this dialog's serial number and raises named actions with
 * DoInvoke; _Invoke handles "BindInstrument" and "SuccessAndClose" and passes the rest to the base
 * form. _isAdd, _list_instrument and _tempMod hold the state these steps share.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.OrderSignalSystem;
using Zalrilia.UserManage.Toys;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Math = Zalrilia.UserManage.Toys.Math;

#endregion

namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrDialog_EditIndicator : FrDialog
    {
        /// <summary>
        /// Starts in add mode. It decides the title and which controls are locked, which request OK
        /// sends, and whether an instrument reply rebuilds the checklist.
        /// </summary>
        private bool _isAdd = true;

        /// <summary>
        /// Filled by the instrument search reply. While it holds items, OnShown sends no new
        /// search, and the add-mode checklist is built from it.
        /// </summary>
        private List<instrument_info> _list_instrument;
        /// <summary>
        /// Built by SetView and then changed and sent by an edit submit; it stays null until
        /// SetView runs.
        /// </summary>
        private indicator_info _tempMod;

        /// <summary>
        /// Setting true clears code, name and description and rebuilds the checklist with nothing
        /// checked. Setting false leaves the controls as they are.
        /// </summary>
        public bool IsAdd
        {
            get { return _isAdd; }
            set
            {
                _isAdd = value;
                if (value)
                {
                    tx_Code.Text = null;
                    tx_describe.Text = null;
                    tx_Name.Text = null;

                    SetCheckListBox_Data();
                }
            }
        }

        public FrDialog_EditIndicator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Skips the request in design mode, or when the instruments are already loaded. Its
        /// function code (om, Instument, 1) is the one the first branch of OnApiCommResponsed
        /// matches.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;
            if (_list_instrument != null && _list_instrument.Count > 0)
                return;
            ApiDataEventArgs request = new ApiDataEventArgs(_SerialNumber);
            request.ServerType = (byte) ServerType.om;
            request.MainType = (byte) MainType.Instument;
            request.MinType = 1;
            request.SerialNumber = _SerialNumber;

            var mod = new search_instruments_req();
            mod.exchangeid = 0;
            request.Content = GoogleConvert.ToProtoBuf(mod);

            // The form stays disabled while the request is out; here only a failed send turns it
            // back on.
            Enabled = false;
            if (!ApiComm.ApiComm.DefaultApiComm.Request(request))
            {
                FrMessageBox.ShowError(this, "请求失败，无法发送到服务端");
                Enabled = true;
            }
        }

        /// <summary>
        /// Enables the interval box, its label and the minutes label only when the selected type's
        /// id is 3; otherwise it disables them and grays the label. The type combo must have a
        /// selected indicator_type when this runs.
        /// </summary>
        public void GetLight()
        {
            indicator_type indiCatortype = new indicator_type();
            indiCatortype = comboBox_IndicatorType.SelectedItem as indicator_type;
            if (indiCatortype.id == 3)
            {
                lb_Interval.Enabled = true;
                tx_Interval.Enabled = true;
                lb_fenzhong.Enabled = true;
                lb_Interval.BackColor = System.Drawing.Color.White;
            }
            else
            {
                lb_Interval.Enabled = false;
                tx_Interval.Enabled = false;
                lb_fenzhong.Enabled = false;
                lb_Interval.BackColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// A type id of 3 switches the instrument list to single check; any other type allows many
        /// checks.
        /// </summary>
        public void SelectOnlyOne()
        {
            indicator_type indiCatortype = comboBox_IndicatorType.SelectedItem as indicator_type;
            if (indiCatortype.id == 3)
            {
                checkList_instruments.IsMultiChecked = false;
            }
            else
            {
                checkList_instruments.IsMultiChecked = true;
            }
        }

        /// <summary>
        /// Both modes call GetLight. Edit mode locks code, publisher, instruments and type, so that
        /// an update can change only name, description and the enabled box.
        /// </summary>
        public override void InitLanguage()
        {
            base.InitLanguage();

            string lang;
            if (_isAdd)
            {
                lb_title.Text = Text = lang = "新增单据流";
                ck_visible.Checked = true;
                tx_Code.ReadOnly = false;
                comboBox_publisher.Enabled = true;
                checkList_instruments.ReadOnly = false;
                comboBox_IndicatorType.Enabled = true;
                GetLight();
            }
            else
            {
                lb_title.Text = Text = lang = "修改单据流";

                tx_Code.ReadOnly = true;
                comboBox_publisher.Enabled = false;
                checkList_instruments.ReadOnly = true;
                comboBox_IndicatorType.Enabled = false;
                GetLight();
            }
        }

        /// <summary>
        /// Drops null replies and any reply whose serial number is not this dialog's. It then
        /// compares FunCode with the combined server, main and minor types of the three requests
        /// this form sends; any other reply goes to the base handler.
        /// </summary>
        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            if (apidata == null)
                return;
            if (apidata.SerialNumber != _SerialNumber)
                return;
            if (apidata.FunCode == Math.CombinServerTypes((byte) ServerType.om, (byte) MainType.Instument, 1))
            {
                search_instruments_rsp hq =
                    GoogleConvert.LoadProtoBuf<search_instruments_rsp>(apidata.Content as byte[]);
                // On success it stores the list, rebuilds the checklist only in add mode, and
                // raises "OK" in both modes.
                if (hq.error.error_no == 0)
                {
                    _list_instrument = hq.instruments;
                    if (IsAdd)
                        DoInvoke(this, new InvokeArgs("BindInstrument"));

                    DoInvoke(this, new InvokeArgs("OK"));
                }
                else
                {
                    // The message is the error text followed by the number in brackets, so text
                    // "x" with number 5 reads "x[5]".
                    DoInvoke(this, new InvokeArgs("Error2", string.Format("{0}[{1}]", hq.error.error_text, hq.error.error_no), null));
                }
            }
            else  if (apidata.FunCode == Math.CombinServerTypes((byte)ServerType.om, (byte)MainType.Indicator, (byte)MinType.CreateIndicator)) //添加
            {
                error_info hq = GoogleConvert.LoadProtoBuf<error_info>(apidata.Content as byte[]);
                if (hq.error_no == 0)
                {
                    DoInvoke(this, new InvokeArgs("SuccessAndClose"));
                }
                else
                {
                    DoInvoke(this, new InvokeArgs("Error2", string.Format("{0}[{1}]", hq.error_text, hq.error_no), null));
                }
            }
            else if (apidata.FunCode == Math.CombinServerTypes((byte)ServerType.om, (byte)MainType.Indicator, (byte)MinType.UpdataIndicator)) //修改
            {
                error_info hq = GoogleConvert.LoadProtoBuf<error_info>(apidata.Content as byte[]);
                if (hq.error_no == 0)
                {
                    DoInvoke(this, new InvokeArgs("SuccessAndClose"));
                }
                else
                {
                    DoInvoke(this, new InvokeArgs("Error2", string.Format("{0}[{1}]", hq.error_text, hq.error_no), null));
                }
            }
            else
            {
                base.OnApiCommResponsed(apidata);
            }
        }

        /// <summary>
        /// "BindInstrument" rebuilds the checklist from _list_instrument and, outside add mode,
        /// re-checks the instruments of _tempMod by id. "SuccessAndClose" sets IsOK, re-enables the
        /// form, shows the success box and closes.
        /// </summary>
        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
                return;
            switch (e.Type)
            {
                case "BindInstrument":
                    SetCheckListBox_Data();
                    if (!_isAdd)
                    {
                        SetCheckListBox_Instruments_Checked(_tempMod.insts);
                    }
                    break;
                case "SuccessAndClose":
                    IsOK = true;
                    Enabled = true;
                    FrMessageBox.ShowSuccess(this, "成功！");
                    this.Close();
                    break;
                default:
                    base._Invoke(sender, e);
                    break;
            }
        }

        /// <summary>
        /// The interval must be digits only and at least 1; otherwise the tip is shown and false
        /// is returned.
        /// </summary>
        public bool ValidateInterval()
        {
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^[0-9]+$");
            uint interval;
            // The regex rejects signs, spaces inside and decimals, so "-1" and "1.5" fail.
            // TryParse then rejects anything above uint.MaxValue, such as "4294967296", and the
            // last test turns away "0".
            if (reg.IsMatch(tx_Interval.Text.Trim()) && uint.TryParse(tx_Interval.Text.Trim(), out interval) && interval >= 1)
                return true;
            FrMessageBox.ShowTip(this, "统计周期只能输入数字，最小的为1!");
            return false;
        }

        /// <summary>
        /// Add mode checks the code before it sends anything; edit mode runs no checks at all.
        /// </summary>
        protected override void button_OK1_Click(object sender, EventArgs e)
        {
            switch (_isAdd)
            {
                case true:
                    if (string.IsNullOrEmpty(tx_Code.Text.Trim()))
                    {
                        FrMessageBox.ShowNullTip(this, "单据流代码");
                        return;
                    }

                    // The code text is trimmed first, so " AB12 " passes while "AB-1" and an
                    // eight-character code fail.
                    System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z0-9]{1,7}$");
                    if (!reg.IsMatch(tx_Code.Text.Trim()))
                    {
                        FrMessageBox.ShowTip(this, "单据流代码只能字母或数字，最大长度7位！");
                        return;
                    }

                    // The duplicate check runs only when the owner form is a FrList_IndexServer;
                    // with any other owner, or none, no local check is made.
                    FrList_IndexServer theOwner = Owner as FrList_IndexServer;
                    if (theOwner != null && theOwner.IsExistIndicatorcode(tx_Code.Text.Trim()))
                    {
                        FrMessageBox.ShowTip(this, string.Format("单据流代码【{0}】已经存在了！", tx_Code.Text.Trim()));
                        return;
                    }
                    ApiDataEventArgs request = new ApiDataEventArgs(_SerialNumber);

                    request.ServerType = (byte) ServerType.om;
                    request.MainType = (byte) MainType.Indicator;
                    request.MinType = (byte) MinType.CreateIndicator;
                    request.SerialNumber = _SerialNumber;

                    var mod = new indicator_info();
                    mod.code = tx_Code.Text.Trim();
                    mod.describe = tx_describe.Text.Trim();
                    // disable is 1 when ck_visible is checked and 0 when it is not; SetView maps
                    // it back the same way.
                    mod.disable = (uint) (ck_visible.Checked ? 1 : 0);
                    // The call returns null when nothing is checked, so insts is then sent empty.
                    instrument_info[] inst = GetCheckListBox_InstrumentsCheckeds();
                    mod.insts.Clear();
                    if (inst != null)
                    {
                        mod.insts.AddRange(inst);
                    }
                    mod.name = tx_Name.Text.Trim();
                    // Both casts need SelectedValue to be a boxed uint taken from the bound "id"
                    // member, so both combos must be bound and have a selection.
                    mod.publisherid = (uint)comboBox_publisher.SelectedValue;
                    mod.type = (uint)comboBox_IndicatorType.SelectedValue;
                    // Only a type of 3 uses the interval, so only it runs ValidateInterval, and a
                    // refused interval stops the request. Other types keep the disabled box's
                    // designer default of "30", which the parse below accepts.
                    if (mod.type == 3 && !ValidateInterval())
                        return;
                    mod.interval = System.Convert.ToUInt32(tx_Interval.Text.Trim());

                    create_indicator_req indicator_inforeq = new create_indicator_req();
                    indicator_inforeq.indicators = mod;
                    request.Content = GoogleConvert.ToProtoBuf(indicator_inforeq);

                    // As in OnShown, a failed send re-enables the form at once.
                    Enabled = false;
                    if (!ApiComm.ApiComm.DefaultApiComm.Request(request))
                    {
                        FrMessageBox.ShowError(this, "请求失败，无法发送到服务端");
                        Enabled = true;
                    }
                    break;
                case false:
                    // The update request reuses this dialog's serial number, so its reply passes
                    // the filter in OnApiCommResponsed.
                    var req = new ApiDataEventArgs(_SerialNumber);

                    req.ServerType = (byte) ServerType.om;
                    req.MainType = (byte) MainType.Indicator;
                    req.MinType = (byte) MinType.UpdataIndicator;
                    req.SerialNumber = _SerialNumber;

                    // Edit mode sends _tempMod back with the code, id, publisherid and interval
                    // from SetView unchanged. SetView must have run before an edit is submitted,
                    // or _tempMod is null.
                    _tempMod.describe = tx_describe.Text.Trim();
                    _tempMod.disable = (uint) (ck_visible.Checked ? 1 : 0);
                    _tempMod.insts.Clear();
                    instrument_info[] chekeds = GetCheckListBox_InstrumentsCheckeds();
                    _tempMod.insts.Clear();


                    if (chekeds != null)
                        _tempMod.insts.AddRange(chekeds);
                    _tempMod.name = tx_Name.Text.Trim();
                    // The type combo is disabled in edit mode, so it still shows the type that
                    // SetView selected.
                    _tempMod.type = (uint) comboBox_IndicatorType.SelectedValue;
                    var updata_indicator = new updata_indicator_req();
                    updata_indicator.indicators = _tempMod;
                    req.Content = GoogleConvert.ToProtoBuf(updata_indicator);

                    Enabled = false;
                    if (!ApiComm.ApiComm.DefaultApiComm.Request(req))
                    {
                        FrMessageBox.ShowError(this, "请求失败，无法发送到服务端");
                        Enabled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// The base reset runs first. Add mode also clears the code, unchecks every instrument and
        /// moves both combos to their first item, or to -1 when they are empty. The interval box
        /// and the enabled box are left unchanged.
        /// </summary>
        protected override void button_Reset1_Click(object sender, EventArgs e)
        {
            base.button_Reset1_Click(sender, e);
            if (_isAdd)
            {
                tx_Code.Text = null;
                comboBox_publisher.SelectedIndex = comboBox_publisher.Items.Count > 0 ? 0 : -1;
                checkList_instruments.SetAllCheckedOrUnChecked(false);
                comboBox_IndicatorType.SelectedIndex = comboBox_IndicatorType.Items.Count > 0 ? 0 : -1;
            }
            tx_describe.Text = null;
            tx_Name.Text = null;
        }

        /// <summary>
        /// The "id" value member is what OK reads back as publisherid.
        /// </summary>
        public void BindPublisher(List<publisher_info> list)
        {
            comboBox_publisher.ValueMember = "id";
            comboBox_publisher.DisplayMember = "Text";
            comboBox_publisher.DataSource = list;
        }

        public void BindIndicatorType(List<indicator_type> list)
        {
            // Setting DataSource selects an item and raises SelectedIndexChanged, which runs
            // GetLight.
            comboBox_IndicatorType.ValueMember = "id";
            comboBox_IndicatorType.DisplayMember = "name";
            comboBox_IndicatorType.DataSource = list;
        }

        /// <summary>
        /// Copies each field of mod into _tempMod, so later edits change this dialog's own object
        /// and not the caller's. The instrument entries are the same objects, though, and an
        /// existing _tempMod has its list cleared before refilling.
        /// </summary>
        public void SetView(indicator_info mod)
        {
            if (_tempMod == null)
            {
                _tempMod = new indicator_info();
            }
            else
                _tempMod.insts.Clear();
            _tempMod.code = mod.code;
            _tempMod.describe = mod.describe;
            _tempMod.disable = mod.disable;
            _tempMod.id = mod.id;
            _tempMod.insts.AddRange(mod.insts.ToArray());
            _tempMod.name = mod.name;
            _tempMod.publisherid = mod.publisherid;
            _tempMod.type = mod.type;
            _tempMod.interval = mod.interval;
            // If this changes the selection, the type handler refreshes the interval controls
            // through GetLight.
            comboBox_IndicatorType.SelectedValue = _tempMod.type;
            // Add mode shows the full instrument list with nothing checked. Edit mode lists only
            // this indicator's instruments, all checked and read-only.
            if (IsAdd)
            {
                SetCheckListBox_Data();
                checkList_instruments.ReadOnly = false;
            }
            else
            {
                checkList_instruments.Items.Clear();
                if (_tempMod.insts.Count > 0)
                {
                    foreach (instrument_info instrument in _tempMod.insts)
                    {
                        ListItem li = new ListItem();
                        li.Value = instrument.id;
                        li.Text = string.Format("{0} {1}", instrument.code, instrument.name);
                        li.Tag = instrument;
                        checkList_instruments.Items.Add(li);
                        // This runs after each add, so once the last item is in, every listed
                        // instrument is checked.
                        checkList_instruments.SetAllCheckedOrUnChecked(true);
                    }
                }
                checkList_instruments.ReadOnly = true;
            }

            comboBox_publisher.SelectedValue = _tempMod.publisherid;
            tx_Code.Text = _tempMod.code;
            tx_describe.Text = _tempMod.describe;
            tx_Name.Text = _tempMod.name;
            tx_Interval.Text = _tempMod.interval.ToString();
            // A disable of 0 leaves the box unchecked, and any other value checks it.
            ck_visible.Checked = _tempMod.disable == 0 ? false : true;
        }

        /// <summary>
        ///     选中合约列表
        /// </summary>
        /// <param name="mods"></param>
        public void SetCheckListBox_Instruments_Checked(List<instrument_info> mods)
        {
            // Each item is checked exactly when its tag's id is in mods. With null or empty mods
            // every item is unchecked. For example, ids {5, 9} against items 3, 5 and 7 leave only
            // 5 checked.
            List<uint> list_ids = new List<uint>();
            if (mods != null && mods.Count > 0)
            {
                foreach (instrument_info mod in mods)
                {
                    list_ids.Add(mod.id);
                }
            }

            for (int i = 0; i < checkList_instruments.Items.Count; i++)
            {
                ListItem li = checkList_instruments.Items[i] as ListItem;

                checkList_instruments.SetItemChecked(i, list_ids.Contains((li.Tag as instrument_info).id));
            }
        }

        /// <summary>
        ///     获取手工选中的合约列表
        /// </summary>
        /// <returns></returns>
        public instrument_info[] GetCheckListBox_InstrumentsCheckeds()
        {
            // Returns the tags in CheckedItems order, or null when nothing is checked, so callers
            // must test for null.
            if (checkList_instruments.CheckedItems != null && checkList_instruments.CheckedItems.Count > 0)
            {
                instrument_info[] insts = new instrument_info[checkList_instruments.CheckedItems.Count];
                for (int i = 0; i < checkList_instruments.CheckedItems.Count; i++)
                {
                    ListItem li = checkList_instruments.CheckedItems[i] as ListItem;
                    insts[i] = li.Tag as instrument_info;
                }
                return insts;
            }
            return null;
        }

        /// <summary>
        ///     添加合约子列
        /// </summary>
        public void SetCheckListBox_Data()
        {
            // Each item's tag holds the instrument, which the checked getters read back later.
            // Code "A1" with name "X" shows as "A1 X". A null or empty list leaves the checklist
            // empty.
            checkList_instruments.Items.Clear();
            if (_list_instrument != null && _list_instrument.Count > 0)
            {
                foreach (instrument_info instrument in _list_instrument)
                {
                    ListItem li = new ListItem();
                    li.Value = instrument.id;
                    li.Text = string.Format("{0} {1}", instrument.code, instrument.name);
                    li.Tag = instrument;
                    checkList_instruments.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Wired in the designer, so every change of the selected type refreshes the interval
        /// controls.
        /// </summary>
        private void comboBox_IndicatorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetLight();
        }
    }
}
