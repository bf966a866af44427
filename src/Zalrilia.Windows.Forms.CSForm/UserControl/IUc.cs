/*
 * Contract for user controls that keep an edit status and build their own language text.
 */
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;

namespace Zalrilia.Windows.Forms.CSForm.UserControl
{
    public interface IUc
    {
        /// <summary>
        /// Query 狀態。
        /// </summary>
        EditStatus EditStatus
        {
            get; set;
        }
        /// <summary>
        /// 用戶自定義UserControl方法。
        /// </summary>
        void InitLanguage();
        void SetData(object data);
        /// <summary>
        /// Because data is passed by ref, an implementation can replace the caller's object, not
        /// just fill it in.
        /// </summary>
        void GetData(ref object data);
    }
}
