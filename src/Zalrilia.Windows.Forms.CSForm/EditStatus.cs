namespace Zalrilia.Windows.Forms.CSForm
{
    /// <summary>
    /// Each value is a distinct power of two, so no two states share a bit.
    /// </summary>
    public enum EditStatus
    {
        None = 0,
        Select = 1,
        Add = 2,
        Update = 4,
        Delete = 8,
        Copy = 16,
        // Aliases: names that other parts use for the same state share its value.
        ADD = Add, New = Add, Insert = Add, 添加 = Add, 新建 = Add,
        UPD = Update, Edit = Update, Modify = Update, 修改 = Update, 编辑 = Update,
        DEL = Delete, 删除 = Delete,
        SEL = Select, View = Select, ShowView = Select, Work = Select, 查看 = Select,
    }
}
