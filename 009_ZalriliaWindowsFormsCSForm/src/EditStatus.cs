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
    }
}
