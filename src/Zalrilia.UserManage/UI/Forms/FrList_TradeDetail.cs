/*
 * Queries a date-ranged trade detail report from the server, shows it in a grid with grouped
 * column headers, and exports it to a folder. A search, started from the toolbar or btn_Search,
 * validates the dates, sends a protobuf request tagged with the form's serial number and disables
 * the form. OnApiCommResponsed accepts only the matching reply, stores its rows in _detaillist and
 * posts Bind through DoInvoke, which _Invoke handles by binding the grid. Export writes
 * _detaillist through ExportReport and posts Export, whose handler offers to open the folder;
 * _detaillist and strDir carry state between these steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.Mod;
using Zalrilia.UserManage.UI.GridViews;
using Zalrilia.UserManage.UI.Report;
using Zalrilia.UserManage.Mod.RiskHedgingReportProtocol;
using Zalrilia.UserManage.Toys;
using MathMod = Zalrilia.UserManage.Toys.Math;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 交易明细
    /// </summary>
    public partial class FrList_TradeDetail : Zalrilia.UserManage.UI.Forms.FrList
    {
        public FrList_TradeDetail()
        {
            InitializeComponent();
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;

            // The grid starts bound to an empty table until a search result replaces it.
            gridview_DetailInfo1.DataSource = dt;
            // Header height is fixed at 40 and resizing is turned off so the header keeps that
            // height.
            gridview_DetailInfo1.ColumnHeadersHeight = 40;
            gridview_DetailInfo1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // The groups sit side by side: each start is the previous start plus its count (1+3=4,
            // 4+14=18, 18+5=23, 23+10=33), ending at column 37.
            gridview_DetailInfo1.AddSpanHeader(1, 3, "指标");
            gridview_DetailInfo1.AddSpanHeader(4, 14, "行情信号");
            gridview_DetailInfo1.AddSpanHeader(18, 5, "策略");
            gridview_DetailInfo1.AddSpanHeader(23, 10, "对冲操作");
            gridview_DetailInfo1.AddSpanHeader(33, 5, "对冲结果");
        }

        public override void InitLanguage()
        {
            base.InitLanguage();
            this.Text = "交易明细";
        }

        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null)
                return;
            switch (e.ToolButtonType)
            {
                case ToolButtonType.Search:
                    // Validate rejects a begin date later than the end date, and the search is
                    // then abandoned.
                    if (!this.Validate())
                        return;
                    ApiDataEventArgs apidata = new ApiDataEventArgs(_SerialNumber);
                    apidata.ServerType = (byte)ServerType.WelreTro;
                    apidata.MainType = (byte)GF_MainType.RISK_AVOIDANCE;
                    apidata.MinType = (byte)GF_SubType_RISK_AVOIDANCE.DETAIL;
                    RiskHedgingReportReq req = new RiskHedgingReportReq();
                    // Request parts are created on demand; _RangeDate is cleared once placed in
                    // the request, so the next search builds a new one instead of changing the one
                    // already sent.
                    if (null == _RangeDate)
                    {
                        _RangeDate = new Range_Date();
                    }
                    if (null == _OperatorMsg)
                    {
                        _OperatorMsg = new OperatorMsg();
                    }
                    _RangeDate.strBegin = this.dateTimePicker_strBegin.Text;
                    _RangeDate.strEnd = this.dateTimePicker_strEnd.Text;
                    // Each request carries the login name of the current operator.
                    _OperatorMsg.strLoginName = LoginBLL.CurOperatorMsg.strLoginName;

                    req.OperatorUser = _OperatorMsg;
                    req.DateRange = _RangeDate;
                    _RangeDate = null;
                    apidata.Content = GoogleConvert.ToProtoBuf<RiskHedgingReportReq>(req);
                    // Disables the whole form while the request is outstanding.
                    this.Enabled = false;
                    ApiComm.ApiComm.DefaultApiComm.Request(apidata);

                    break;

                // Export runs only when the last search returned rows, into the folder chosen in
                // the folder dialog; a cancelled dialog exports nothing.
                case ToolButtonType.Export:
                    //分析报表
                    if (_detaillist != null && _detaillist.Count > 0)
                    {
                        FolderBrowserDialog sfd = new FolderBrowserDialog();
                        // The folder dialog opens at the application's base directory.
                        sfd.SelectedPath =AppDomain.CurrentDomain.BaseDirectory;
                        if (sfd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }
                        // Kept in a field so the Export branch of _Invoke can offer to open this
                        // same folder.
                        strDir = sfd.SelectedPath;
                        string str = "";
                        // ExportRpt returns a success flag and a message; both travel in the
                        // Export invoke, with the flag as Content and the message as Text, so
                        // _Invoke can branch on them.
                        bool suc = ExportReport.Instance.ExportRpt(_detaillist,strDir, out str);
                        base.DoInvoke(null, new InvokeArgs("Export", str, suc));
                    }
                    break;
                default:
                    // Every other toolbar button is handled by the base form.
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }

        DataTable dt = new DataTable();
        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            if (apidata == null)
                return;
            // Replies carrying another serial number belong to other requests and are ignored.
            if (apidata.SerialNumber != this._SerialNumber)
                return;
            // Matched by combining the same server, main and sub type bytes the request used; any
            // other function code falls through to the base.
            if (apidata.FunCode == MathMod.CombinServerTypes((byte)ServerType.WelreTro, (byte)GF_MainType.RISK_AVOIDANCE, (byte)GF_SubType_RISK_AVOIDANCE.DETAIL))// 风险对冲风报表
            {
                // OK is posted for every matching reply before it is decoded, error replies
                // included.
                DoInvoke(this, new InvokeArgs("OK"));
                RiskHedgingReportRsp rsp = GoogleConvert.LoadProtoBuf<RiskHedgingReportRsp>(apidata.Content as byte[]);
                if (rsp != null)
                {
                    // ErrorCode 0 means success; any other code is posted as Error2 with the code
                    // formatted as text, which falls to the base _Invoke. A null rsp posts nothing
                    // beyond OK.
                    if (rsp.result.ErrorCode == 0)
                    {
                        _detaillist = rsp.DetailInfos;
                        DoInvoke(this, new InvokeArgs("Bind"));
                    }
                    else
                    {
                        DoInvoke(this, new InvokeArgs("Error2", null, string.Format("{0}", rsp.result.ErrorCode)));
                    }
                }
            }
            else
                base.OnApiCommResponsed(apidata);
        }

        List<DetailInfo> _detaillist;
        OperatorMsg _OperatorMsg;
        Range_Date _RangeDate;
        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
                return;
            switch (e.Type)
            {
                case "Bind":
                    // Rows are refreshed through DetailInfo.RefreshMods before binding; a null or
                    // empty result clears the grid.
                    if (_detaillist != null && _detaillist.Count > 0)
                    {
                        DetailInfo.RefreshMods(_detaillist);
                        SetDataSource(_detaillist);
                    }
                    else
                    {
                        SetDataSource(null);
                    }
                    break;
                case "Export":
                    if (_detaillist != null && _detaillist.Count > 0)
                    {
                        // Content holds ExportRpt's success flag: on success the user may open the
                        // folder, and on failure the message in Text is shown.
                        if ((bool)e.Content)
                        {
                            if (DialogResult.Yes == MessageBox.Show(this, "是否打开报表文件所在文件夹？", "选择", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                // Explorer is opened only if the folder still exists.
                                if (System.IO.Directory.Exists(strDir))
                                {
                                    System.Diagnostics.Process.Start("explorer.exe", strDir);
                                }
                            }
                        }
                        else
                        {
                            FrMessageBox.ShowError(this, e.Text);
                        }
                    }
                    break;
                default:
                    base._Invoke(sender, e);
                    break;
            }
        }

        /// <summary>
        /// 界面操作合法性检查
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Compares the yyyy-MM-dd texts as strings; in that format string order equals date
            // order, so a greater begin text means a later begin date. Equal dates pass.
            if (this.dateTimePicker_strBegin.Text.CompareTo(this.dateTimePicker_strEnd.Text) > 0)
            {
                // On failure the end picker is unlocked and today is unchecked so the user can
                // pick a new end date.
                this.dateTimePicker_strEnd.Enabled = true;
                ckbox_today.Checked = false;
                FrMessageBox.ShowTip(this, "开始时间必须小于结束时间!");
                return false;
            }
            return base.Validate();
        }

        private void SetDataSource(List<DetailInfo> ls)
        {
            // null clears the grid; an empty list leaves the current data source unchanged;
            // otherwise the rows bind through a SortableBindingList.
            if (ls == null)
            {
                gridview_DetailInfo1.DataSource = null;
            }
            else
            {
                if (ls.Count > 0)
                {
                    gridview_DetailInfo1.DataSource = new SortableBindingList<Mod.RiskHedgingReportProtocol.DetailInfo>(ls);
                }
            }
        }
        private void ckbox_today_CheckedChanged(object sender, EventArgs e)
        {
            // Checking locks the end date to the current moment; unchecking only unlocks the
            // picker and leaves its value.
            if (ckbox_today.Checked)
            {
                this.dateTimePicker_strEnd.Enabled = false;
                this.dateTimePicker_strEnd.Value = System.DateTime.Now;
            }
            else
            {
                this.dateTimePicker_strEnd.Enabled = true;
            }
        }
        private void gridview_DetailInfo1_Scroll(object sender, ScrollEventArgs e)
        {
            // Redraws the grid header on every scroll.
            this.gridview_DetailInfo1.ReDrawHead();
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Both buttons route through ToolButtonClick so they share the toolbar's path.
            this.ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Search));
        }

        private void button_Export1_Click(object sender, EventArgs e)
        {
            this.ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Export));
        }
        /// <summary>
        /// Folder of the last export; it stays empty until an export runs.
        /// </summary>
        string strDir = string.Empty;
    }
}
