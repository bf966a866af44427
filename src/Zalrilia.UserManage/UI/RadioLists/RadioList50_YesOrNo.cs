/*
 * A two-option radio list that turns the checked item into a bool: IsYes is true only while the
 * item whose value is true is checked. Outside design mode the constructor loads a default pair of
 * localized labels. SetText swaps in caller text but keeps the same true/false values, so IsYes
 * still works after relabeling.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.UserControl;

namespace Zalrilia.UserManage.UI.RadioLists
{
    /// <summary>
    /// 是否单选框
    /// </summary>
    public class RadioList50_YesOrNo : RadioList
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 是否单选框
        /// </summary>
        public bool IsYes
        {
            get
            {
                // Returns null when no option is checked, so IsYes then reads false; Equals(true)
                // matches only a boxed bool true, which both data-source methods store.
                ListItem item = GetCheckedListItem();
                return item != null && item.Value.Equals(true);
            }
            set
            {
                // 设计器就绪
                if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode) return;

                // Checks the item whose value equals the given bool; in the designer the
                // assignment is ignored, as no items were loaded.
                SetCheckedListItem(value);
            }
        }

        public RadioList50_YesOrNo()
        {
            // 设计器就绪
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode) return;
            // Skipped in the designer, so the designer shows an empty list.
            SetDefaultDataSource();
        }

        /// <summary>
        /// 设置默认选项
        /// </summary>
        public override void SetDefaultDataSource()
        {
            List<ListItem> list = new List<ListItem>();
            list.Add(new ListItem(true, Toys.Local.GetString("单点登录")));
            list.Add(new ListItem(false, Toys.Local.GetString("多点登录")));
            SetDataSource(list);
        }

        public void SetText(string yesStr, string noStr)
        {
            List<ListItem> list = new List<ListItem>();
            // Same values as the default list with new labels; the whole data source is replaced.
            list.Add(new ListItem(true, yesStr));
            list.Add(new ListItem(false, noStr));
            SetDataSource(list);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
