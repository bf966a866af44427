/*
 * Integer codes for buttons and actions, declared as const fields rather than an enum, with
 * GetText turning a code into display text. The first and third regions number their names one
 * after another from None (0) to PriceCard_OfferTimeSet (105), one code per name. The middle
 * region only gives further names to codes already defined, so an alias and its target are the
 * same int. GetText builds a "Button_{code}" key, so every name that shares a code also shares one
 * text.
 */
using System.Text;
using Zalrilia.UserManage.Toys;
namespace Zalrilia.UserManage.UI.Buttons
{
    /// <summary>
    /// Being const, each value is copied into calling code when that code is compiled, so
    /// renumbering a code here needs every project that uses it to be rebuilt as well.
    /// </summary>
    public class ButtonTypes
    {
        #region Static Members
        /// <summary>
        /// Zero is the default of an int, so a button-type field or variable that was never set
        /// reads as None.
        /// </summary>
        public const int None = 0;

        /// <summary>
        /// 添加的
        /// </summary>
        public const int Add = 1;

        /// <summary>
        /// 更新的
        /// </summary>
        public const int Update = 2;

        /// <summary>
        /// 删除的
        /// </summary>
        public const int Delete = 3;

        /// <summary>
        /// 详细的
        /// </summary>
        public const int Detail = 4;

        public const int ExpandAll = 5;

        public const int CollapseAll = 6;

        public const int CheckedAll = 7;

        public const int UnCheckedAll = 8;

        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        public const int Close = 9;

        public const int CloseOther = 10;

        public const int Cancel = 11;

        public const int OK = 12;

        public const int Reset = 13;

        public const int Search = 14;

        public const int Menu_Top = 15;

        public const int Menu_Left = 16;

        public const int AboutProgram = 17;

        public const int Reduction = 18;

        public const int Language = 19;

        public const int Quote = 20;

        public const int Message = 21;

        public const int AddGoods = 22;

        public const int AddAllGoods = 23;

        public const int RemoveGoods = 24;

        public const int Clear = 25;

        public const int Font = 26;

        public const int FullScreen = 27;

        public const int AllSelect = 28;

        public const int AllAdd = 29;

        public const int AllUpdate = 30;

        public const int AllDelete = 31;

        public const int Charge = 32;

        public const int ChargePoint = 33;

        public const int QtyLimit = 34;

        public const int QuotePoint = 35;

        public const int Margin = 36;

        public const int HoldLimit = 37;

        public const int Interest = 38;

        public const int LimitPT = 39;

        public const int GoodsRights = 40;

        public const int TradeRights = 41;

        public const int Bulletin = 42;
        /// <summary>
        /// 确认
        /// </summary>
        public const int Confirm = 43;
        /// <summary>
        /// 反确认
        /// </summary>
        public const int AntiChecked = 44;

        public const int Import = 45;

        public const int Export = 46;

        public const int MaID = 47;

        public const int Save = 48;

        public const int Print = 49;

        public const int OpenMarket = 50;

        public const int CloseMarket = 51;

        public const int View = 52;

        public const int ToFirst = 53;

        public const int ToUp = 54;

        public const int ToDown = 55;

        public const int ToLast = 56;

        public const int KickUser = 57;

        public const int KickUserAll = 58;
        /// <summary>
        /// 核算
        /// </summary>
        public const int Check = 59;
        /// <summary>
        /// 生成市价平仓指令
        /// </summary>
        public const int MarketPriceCreate = 60;
        /// <summary>
        /// 市价平仓
        /// </summary>
        public const int MarketPriceCut = 61;
        /// <summary>
        /// 收盘价平仓
        /// </summary>
        public const int ClosePriceCut = 62;
        /// <summary>
        /// 生成限价指令
        /// </summary>
        public const int LimitCreate = 63;
        /// <summary>
        /// 刷新
        /// </summary>
        public const int Refresh = 64;
        /// <summary>
        /// 限价平仓
        /// </summary>
        public const int LimitCut = 65;
        /// <summary>
        /// 调整持仓价
        /// </summary>
        public const int ChangePrice = 66;
        /// <summary>
        /// 调整持仓最高最低价
        /// </summary>
        public const int ChangeHightOpenLowClose = 67;
        

        public const int CloseAll = 68;
        /// <summary>
        /// 费用入出
        /// </summary>
        public const int ChargeInOut = 69;
        /// <summary>
        /// 限价止损
        /// </summary>
        public const int CancelLimitSL = 70;

        public const int CancelLimitTP = 71;

        public const int CancelLimitOpen = 72;

        public const int Analyze = 73;

        public const int Adjust = 74;

        public const int SelectColumns = 75;

        public const int Setting = 76;

        /// <summary>
        /// 锁定/开放
        /// </summary>
        public const int Locked = 77;

        /// <summary>
        /// Relation (78) is the last code of the first run; the third region carries on from 79.
        /// </summary>
        public const int Relation = 78;
        #endregion

        #region 其他名称
        // Other names that the parts use for the buttons above.
        public const int ADD = Add;
        /// <summary>
        /// EDIT points at Update, so both equal 2, and GetText(EDIT) looks up the same "Button_2"
        /// key as GetText(Update).
        /// </summary>
        public const int EDIT = Update;
        public const int DELETE = Delete;
        public const int DETAIL = Detail;
        public const int CLOSE = Close;
        public const int CANCEL = Cancel;
        public const int RESET = Reset;
        public const int SEARCH = Search;
        public const int CLEAR = Clear;
        public const int IMPORT = Import;
        public const int EXPORT = Export;
        public const int SAVE = Save;
        public const int PRINT = Print;
        public const int TOFIRST = ToFirst;
        public const int TOUP = ToUp;
        public const int TODOWN = ToDown;
        public const int TOLAST = ToLast;
        public const int REFRESH = Refresh;
        public const int SELECTCOLUMNS = SelectColumns;
        /// <summary>
        /// Several aliases share one code: CheckAll and CheckList_Add are both 7, UnCheckAll and
        /// CheckList_Init are both 8, and AntiSelect and CheckList_SearchLogs are both 44. Because
        /// the values match, two such names cannot be separate case labels in one switch, and code
        /// that tests for one also matches the other.
        /// </summary>
        public const int CheckAll = CheckedAll;
        public const int UnCheckAll = UnCheckedAll;
        public const int AntiSelect = AntiChecked;
        public const int CheckList_Add = CheckedAll;
        public const int CheckList_Init = UnCheckedAll;
        public const int CheckList_SearchLogs = AntiChecked;
        #endregion

        #region 其他按钮
        /// <summary>
        /// Numbering resumes at 79 so these codes stay clear of the 0 to 78 range above. A new
        /// primary code above 105 keeps every code distinct.
        /// </summary>
        public const int Copy = 79;
        public const int SettingLocal = 80;
        public const int ShowLunch = 81;
        public const int OpenNetWork4 = 82;
        public const int AreaAdd = 83;
        public const int AreaEdit = 84;
        public const int AreaDelete = 85;
        public const int AreaManage = 86;
        public const int AreaRelieveRisk = 87;
        public const int SystemLogDetailOpen = 88;
        public const int InfoCode_Enterprise = 89;
        public const int InfoCode_Sys = 90;
        public const int BillNote_Send = 91;
        public const int BillNote_Finish = 92;
        public const int EDIT_PERMISSION = 93;
        /// <summary>
        /// EDIT_PERMISSION (93) and END_SESSION (94) are primary codes of their own here, not
        /// aliases, although they are written in capitals like the aliases above.
        /// </summary>
        public const int END_SESSION = 94;
        public const int Use = 95;
        public const int OptionItem_MoneyA = 96;
        public const int PriceCard_Close = 97;
        public const int PriceCard_Left = 98;
        public const int PriceCard_Right = 99;
        public const int PriceCard_Hone = 100;
        public const int PriceCard_All = 101;
        public const int PriceCard_FontSize = 102;
        public const int PriceCard_ShowNULL = 103;
        public const int PriceCard_AutoOfferHaveOrder = 104;
        public const int PriceCard_OfferTimeSet = 105;
        #endregion

        /// <summary>
        /// Formats the code with no padding and passes the resulting key to Local.GetString, so
        /// GetText(14), the Search code, asks for "Button_14". Any int is accepted, including one
        /// with no constant here.
        /// </summary>
        public static string GetText(int type)
        {
            string text = string.Format("Button_{0}", type);
            return Local.GetString(text);
        }

    }
}
