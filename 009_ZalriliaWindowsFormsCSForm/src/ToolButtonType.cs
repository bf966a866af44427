namespace Zalrilia.Windows.Forms.CSForm
{
    /// <summary>
    /// Every member after None is numbered implicitly, from Look = 1 to Import = 27. Inserting or
    /// reordering a member shifts the numbers of all the members that follow it.
    /// </summary>
    public enum ToolButtonType
    {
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
        Import
    }
}
