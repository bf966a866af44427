using System.Windows.Forms;

namespace Zalrilia.UserManage.UI.GridViews
{
    /// <summary>
    /// GridView的校验接口
    /// </summary>
    interface IValidateableGridView
    {
        /// <summary>
        /// 用户输入校验(验证所有的Rows)
        /// </summary>
        bool Validate();
        /// <summary>
        /// 用户输入校验（验证指定的单元格）
        /// </summary>
        /// <param name="rowIndex">行索引号，值为-1时需要校验所有行</param>
        /// <param name="colIndex">列索引号，值为-1时需要校验当前行所有列，值为-2时需要校验所有行列</param>
        bool Validate(int rowIndex, int colIndex);
    }
}
