// Stand-in server: the order-signal server and the risk-hedging report server (see Program.cs).
using System;
using System.Collections.Generic;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.OrderSignalSystem;
using Report = Zalrilia.UserManage.Mod.RiskHedgingReportProtocol;

namespace Zalrilia.UserManage.StandIn
{
    public partial class Services
    {
        readonly Table<indicator_info> _Indicators = new Table<indicator_info>(r => (int)r.id, (r, id) => r.id = (uint)id);

        void OrderSignalSystem()
        {
            const byte om = (byte)ServerType.om;
            List<instrument_info> instruments = Seed<instrument_info>("instruments.txt", null);
            List<publisher_info> publishers = Seed<publisher_info>("publishers.txt", null);
            List<user_info> users = Seed<user_info>("signal_accounts.txt", null);

            On(om, (byte)MainType.Instument, (byte)MinType.Query, (user, data) =>
            {
                search_instruments_rsp r = new search_instruments_rsp { error = new error_info { error_no = 0, error_text = "" } };
                uint exchange = data.LoadProtoBuf<search_instruments_req>().exchangeid;
                r.instruments.AddRange(instruments.FindAll(i => exchange == 0 || i.exchangeid == exchange));
                return r;
            });
            On(om, (byte)MainType.Indicator, (byte)MinType.Query, (user, data) =>
            {
                search_indicators_rsp r = new search_indicators_rsp { error = new error_info { error_no = 0, error_text = "" } };
                r.publishers.AddRange(publishers);
                r.indicators.AddRange(_Indicators.Find(i => true));
                r.users.AddRange(users);
                return r;
            });
            On(om, (byte)MainType.Indicator, (byte)MinType.CreateIndicator, (user, data) =>
            {
                indicator_info mod = data.LoadProtoBuf<create_indicator_req>().indicators;
                if (_Indicators.Find(i => string.Equals(i.code, mod.code, StringComparison.OrdinalIgnoreCase)).Count > 0)
                    return new error_info { error_no = 1, error_text = "指标代码已存在" };
                _Indicators.Insert(mod);
                return new error_info { error_no = 0, error_text = "" };
            });
            On(om, (byte)MainType.Indicator, (byte)MinType.UpdataIndicator, (user, data) =>
            {
                bool ok = _Indicators.Update(data.LoadProtoBuf<updata_indicator_req>().indicators);
                return new error_info { error_no = ok ? 0 : 1, error_text = ok ? "" : "指标不存在" };
            });
        }

        void RiskHedgingReport()
        {
            List<string> operators = new List<string>();
            List<Report.DetailInfo> details = Seed<Report.DetailInfo>("trade_details.txt", operators);

            On((byte)Report.ServerType.WelreTro, (byte)Report.GF_MainType.RISK_AVOIDANCE, (byte)Report.GF_SubType_RISK_AVOIDANCE.DETAIL, (user, data) =>
            {
                Report.RiskHedgingReportReq q = data.LoadProtoBuf<Report.RiskHedgingReportReq>();
                Report.RiskHedgingReportRsp r = new Report.RiskHedgingReportRsp { result = new Report.ErrorMsg { ErrorCode = 0, Msg = "" } };
                string name = q.OperatorUser == null ? user : q.OperatorUser.strLoginName;
                for (int i = 0; i < details.Count; i++)
                {
                    string date = details[i].strQuoteTradeDate;
                    if (string.Equals(operators[i], name, StringComparison.OrdinalIgnoreCase)
                        && string.CompareOrdinal(date, q.DateRange.strBegin) >= 0 && string.CompareOrdinal(date, q.DateRange.strEnd) <= 0)
                    {
                        r.DetailInfos.Add(details[i]);
                    }
                }
                return r;
            });
        }
    }
}
