namespace Zalrilia.UserManage.UI.GridViews
{
    /// <summary>
    /// 格化化器
    /// </summary>
    public interface IGridViewDynamicFormater
    {
        /// <summary>
        /// 格化化使能
        /// </summary>
        bool Enable { get; set; }
        /// <summary>
        /// DataBindingComplete后是否使能
        /// </summary>
        bool EnableOnDataBindingComplete { get; set; }
        /// <summary>
        /// 重绘行后格化化
        /// </summary>
        bool EnableOnRowPerPaint { get; set; }
        /// <summary>
        /// 只读格化化使能
        /// </summary>
        bool EnableOnReadOnlyChanged { get; set; }
        /// <summary>
        /// 需要格化化的列表头列表
        /// </summary>
        string[] DynamicFormatCols { get; set; }
        /// <summary>
        /// 重新格化化
        /// </summary>
        void ResetAllFormat();
    }
}
