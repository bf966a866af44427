/*
 * Lists the toolbar button kinds that forms and toolbars pass around. Unassigned members number
 * upward from None = 0. Alias members reuse an existing member's value, so code that switches on
 * or compares these values treats an alias exactly like its target. Because several names share
 * one value, converting such a value back to a name is not guaranteed to give the same name each
 * time.
 */
namespace Zalrilia.Windows.Forms.CSForm
{
    public enum ToolButtonType
    {
        /// <summary>
        /// Zero is also the default for an uninitialized field of this type, so such a field reads
        /// as no button.
        /// </summary>
        None = 0,
        Look,
        Add,
        Update,
        Delete,
        Save,
        SaveAndClose,
        Cancel,
        Close,
        Refresh,
        Exit,
        Print,
        User1,
        User2,
        User3,
        Previous,
        Next,
        Help,
        Export,
        Search,
        OK,
        User4,
        User5,
        User6,
        User7,
        User8,
        User9,
        /// <summary>
        /// Import is the last member of the counted run: None = 0, Look = 1, and so on up to Import
        /// = 27.
        /// </summary>
        Import,
        // Aliases: names that other parts use for the same button share its value.
        Detail = Look, Browse = Look, Open = Look, Show = Look, 查看记录 = Look, btnDetail = Look,
        New = Add, Add_List = Add, 添加 = Add, btnAdd = Add,
        Edit = Update, Modify = Update, Modi = Update, Update_List = Update, btnEdit = Update,
        Del = Delete, btnDelete = Delete,
        Save1 = Save, 退出 = Save, btnSave = Save,
        SaveAndExit = SaveAndClose, SaveClose = SaveAndClose, 保存退出 = SaveAndClose,
        CancelEdit = Cancel, btnCancel = Cancel,
        CloseForm = Close, btnClose = Close,
        刷新 = Refresh, 查询 = Refresh, btnRefresh = Refresh,
        Quit = Exit,
        btnPrint = Print,
        Pre = Previous,
        Help_About = Help,
        Out = Export, btnExport = Export,
        Query = Search, Find = Search, Select = Search, 查找 = Search, btnSearch = Search,
        In = Import, btnImport = Import,
        // Buttons of their own.
        ListPrevious, ListNext, First, PagePre, PageNext, Last, Go, Sum, Split, Match, UnMatch,
        AutoQuery, BatchModi, BatchCreate, BatchClear, KickOffline, KickOfflineAndClose,
        SetMemberOpenStatus, QueryBreed, CreateAccountBreed, QueryRealTradeAccount, AntiChecked,
        UnChecked, Mortgage, Lock, 快捷小窗体, Menu_WelcomePage, btnInit, btnToSelectColumns,
        btnToUp, btnToDown, btnReset, btnClear, btnValidate, btnMemo,
        /// <summary>
        /// Aliases come last here, so a member added below this line without a value would be Last
        /// (33) + 1 = 34 and would share its value with Go.
        /// </summary>
        btnHome = Menu_WelcomePage, btnToFirst = First, btnToLast = Last
    }
}
