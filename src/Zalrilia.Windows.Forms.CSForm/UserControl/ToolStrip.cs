/*
 * A tool strip with one button for each ToolButtonType. The numeric value of the type is stored in
 * each button's Tag, and the indexer finds buttons through it. Clicks go out through
 * Event_ToolButtonClick carrying the type, except clicks on checked buttons. Setting EditStatus or
 * RightMod recomputes the edit buttons. Setting RowIndex or RowCount recomputes Previous and Next.
 * The static helpers store enabled or visible states as strings of '1' and '0', where the
 * character at position n-1 belongs to the type whose value is n.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

using System.Windows.Forms;

using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.Menu;

namespace Zalrilia.Windows.Forms.CSForm.UserControl
{
    public class ToolStrip:System.Windows.Forms.ToolStrip
    {
        #region Static Method
        /// <summary>
        /// Types with a value of zero or less are skipped. Positions with no type stay '0'.
        /// Example: types with values 1 and 3, both enabled, give "101". Every positive type must
        /// have a button; a missing button makes the indexer return null and the read throw.
        /// </summary>
        public static string GetToolButtonsEnabledString(ToolStrip ucToolStrip)
        {
            if (ucToolStrip == null)
            {
                return "";
            }
            StringBuilder buttonEnabled = new StringBuilder();
            foreach (ToolButtonType eType in Enum.GetValues(typeof(ToolButtonType)))
            {
                int tBindex = (int)(eType);
                if (tBindex > 0)
                {
                    // Pads with '0' so that position tBindex-1 exists before it is replaced.
                    if (buttonEnabled.Length < tBindex)
                    {
                        buttonEnabled.Append('0', tBindex - buttonEnabled.Length);
                    }
                    buttonEnabled.Remove(tBindex - 1, 1);
                    buttonEnabled.Insert(tBindex - 1, ucToolStrip[eType].Enabled ? '1' : '0');
                }

            }
            return buttonEnabled.ToString();
        }
        /// <summary>
        /// 设置动作按钮
        /// </summary>
        public static void SetToolButtonsEnabledString(ToolStrip ucToolStrip, string enabledString)
        {
            if(ucToolStrip==null)
            {
                return ;
            }
            StringBuilder buttonEnabled = new StringBuilder();
            buttonEnabled.Append(enabledString);
            foreach (ToolButtonType eType in Enum.GetValues(typeof(ToolButtonType)))
            {
                int tBindex = (int)(eType);
                if (tBindex > 0)
                {
                    char tchar = buttonEnabled.Length >= tBindex ? buttonEnabled[tBindex - 1] : '0';

                    ucToolStrip[eType].Enabled = tchar == '1';
                }

            }
        }
        /// <summary>
        /// 编辑指定的ToolBtnEnable;
        /// </summary>
        public static void EditToolButtonsEnabledString(ref string enabledString, ToolButtonType toolType, bool enabled)
        {

            if ((toolType == ToolButtonType.None))
            {
                return;
            }
            StringBuilder buttonEnabled = new StringBuilder();
            buttonEnabled.Append(enabledString);
            int index = (int)(toolType);
            if (buttonEnabled.Length < index)
            {
                buttonEnabled.Append('0', index - buttonEnabled.Length);
            }
            buttonEnabled.Remove(index - 1, 1);
            buttonEnabled.Insert(index - 1, enabled ? '1' : '0');
            enabledString = buttonEnabled.ToString();
        }
        /// <summary>
        /// Uses the same positions as the enabled string. ToolStripItem.Visible reports whether the
        /// item is actually displayed, so a hidden strip yields '0' for every button.
        /// </summary>
        public static string GetToolButtonsVisibleString(ToolStrip ucToolStrip)
        {
            if (ucToolStrip == null)
            {
                return "";
            }
            StringBuilder buttonVisibled = new StringBuilder();
            foreach (ToolButtonType eType in Enum.GetValues(typeof(ToolButtonType)))
            {
                int tBindex = (int)(eType);
                if (tBindex > 0)
                {
                    if (buttonVisibled.Length < tBindex)
                    {
                        buttonVisibled.Append('0', tBindex - buttonVisibled.Length);
                    }
                    buttonVisibled.Remove(tBindex - 1, 1);
                    buttonVisibled.Insert(tBindex - 1, ucToolStrip[eType].Visible ? '1' : '0');
                }
            }
            return buttonVisibled.ToString();
        }
        /// <summary>
        /// 设置动作按钮
        /// </summary>
        public static void SetToolButtonsVisibleString(ToolStrip ucToolStrip, string visibleString)
        {
            if(ucToolStrip==null)
            {
                return ;
            }
            StringBuilder buttonVisibled = new StringBuilder();
            buttonVisibled.Append(visibleString);
            foreach (ToolButtonType eType in Enum.GetValues(typeof(ToolButtonType)))
            {
                int tBindex = (int)(eType);
                if (tBindex > 0)
                {
                    char tchar = buttonVisibled.Length >= tBindex ? buttonVisibled[tBindex - 1] : '0';

                    ucToolStrip[eType].Visible = tchar == '1';
                }

            }
        }
        /// <summary>
        /// 编辑指定的ToolBtnVisible;
        /// </summary>
        public static void EditToolButtonsVisibleString(ref string visibleString, ToolButtonType toolType, bool visible)
        {

            if ((toolType == ToolButtonType.None))
            {
                return;
            }
            StringBuilder buttonVisible = new StringBuilder();
            buttonVisible.Append(visibleString);
            int index = (int)(toolType);
            if (buttonVisible.Length < index)
            {
                buttonVisible.Append('0', index - buttonVisible.Length);
            }
            buttonVisible.Remove(index - 1, 1);
            buttonVisible.Insert(index - 1, visible ? '1' : '0');
            visibleString = buttonVisible.ToString();
        }
        #endregion

        #region Event

        public event EventHandler<ToolButtonClickArgs> Event_ToolButtonClick;
        #endregion

        #region Public Attribute


        /// <summary>
        /// Searches items in order and returns the first whose Tag unboxes to the type's value, or
        /// null. Separators have a null Tag and are skipped. Any other item given a Tag that is not
        /// an int would make the unboxing throw.
        /// </summary>
        public ToolStripButton this[ToolButtonType etoolType]
        {
            get
            {
                foreach (ToolStripItem item in this.Items)
                {
                    if ((item.Tag != null) && ((int)item.Tag == (int)etoolType))
                    {
                        return (item as ToolStripButton);
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Created on first read with the argument 15. Setting null makes the next read create a
        /// fresh one.
        /// </summary>
        MenuRightMod _RightMod = null;
        public MenuRightMod RightMod
        {
            get
            {
                if (_RightMod == null)
                {
                    _RightMod =new MenuRightMod(15);
                }
                return _RightMod;
            }
            set
            {
                _RightMod = value;
                SetToolItemEnable();
            }
        }

        /// <summary>
        /// Changing the status re-runs SetToolItemEnable, which can change enabled and checked
        /// states across the edit buttons.
        /// </summary>
        EditStatus _EditStatus;
        public EditStatus EditStatus
        {
            get
            {
                return _EditStatus;
            }
            set
            {
                _EditStatus = value;
                SetToolItemEnable();
            }
        }
        /// <summary>
        /// When false, SetToolItemEnable leaves the check states and the Previous and Next buttons
        /// alone.
        /// </summary>
        bool _AutoCheckStatus = true;
        public bool AutoCheckStatus
        {
            get
            {
                return _AutoCheckStatus;
            }
            set
            {
                _AutoCheckStatus = value;
            }
        }

        /// <summary>
        /// Previous is enabled when RowIndex &gt; 0, and Next when RowIndex &lt; RowCount - 1.
        /// Example: RowCount 3 and RowIndex 2 enable Previous and disable Next.
        /// </summary>
        int _RowIndex = 0;
        public int RowIndex
        {
            get
            {
                return _RowIndex;
            }
            set
            {
                _RowIndex = value;
                SetPreviousNextEnabled();
            }
        }
        int _RowCount = 0;
        public int RowCount
        {
            get
            {
                return _RowCount;
            }
            set
            {
                _RowCount = value;
                SetPreviousNextEnabled();
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Both calls are virtual and run from this constructor, so a subclass override runs before
        /// the subclass constructor body has set any of its own fields.
        /// </summary>
        public ToolStrip()
        {
            InitToolButtons();
            ResetToolButtonsVisibleAndEnabled();
        }
        #endregion

        #region Public Method

        /// <summary>
        /// Returns the new button so the caller can adjust it, as InitToolButtons does when it
        /// hides the extra buttons.
        /// </summary>
        public ToolStripButton AddToolStripButton(ToolButtonType etoolType,  Image image)
        {
            // The enum name serves as both text and item name, and the image is placed before the
            // text: Mono keeps a tool strip one text line high, which would cut off text below an
            // image.
            ToolStripButton toolStripButton = new ToolStripButton(etoolType.ToString(), image, null, etoolType.ToString());
            toolStripButton.Tag = (int)etoolType;
            toolStripButton.Click += new EventHandler(toolBt_Click);
            toolStripButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Items.Add(toolStripButton);
            return toolStripButton;
        }
        /// <summary>
        /// A checked button is ignored, so clicking Add again while in Add status raises no event.
        /// Nothing is raised when there is no subscriber or the Tag is null.
        /// </summary>
        private void toolBt_Click(object sender, EventArgs e)
        {
            if (Event_ToolButtonClick != null)
            {
                ToolStripButton toolStripButton = sender as ToolStripButton;
                if(toolStripButton==null||toolStripButton.CheckState== CheckState.Checked)
                {
                    return; 
                }
                if (toolStripButton.Tag != null)
                {
                    Event_ToolButtonClick(sender, new ToolButtonClickArgs((ToolButtonType)toolStripButton.Tag));
                }
            }
        }
        /// <summary>
        /// Both buttons are also disabled whenever the status is neither None nor Select, for
        /// example during Add or Update.
        /// </summary>
        private void SetPreviousNextEnabled()
        {
            ToolStripButton btn = null;
            btn = this[ToolButtonType.Previous];
            if (btn != null)
            {
                btn.Enabled = (_EditStatus == Zalrilia.Windows.Forms.CSForm.EditStatus.None || 
                    _EditStatus == Zalrilia.Windows.Forms.CSForm.EditStatus.Select) && 
                    _RowCount > 0 && _RowIndex > 0;
            }
            btn = this[ToolButtonType.Next];
            if (btn != null)
            {
                btn.Enabled = (_EditStatus == Zalrilia.Windows.Forms.CSForm.EditStatus.None ||
                    _EditStatus == Zalrilia.Windows.Forms.CSForm.EditStatus.Select ) &&
                    _RowCount > 0 && _RowIndex < _RowCount - 1;
            }
        }

        /// <summary>
        /// 得到指定功能按钮上的Image
        /// </summary>
        public Image GetButtonImage(ToolButtonType toolType)
        {
            // Returns null when no button has this type.
            ToolStripButton btn=this[toolType];
            if(btn!=null)
            {
                return btn.Image;
            }
            return null;
        }

        /// <summary>
        /// 获取Enabled字符串
        /// </summary>
        public string GetToolButtonsEnabledString()
        {
            return GetToolButtonsEnabledString(this); 
        }
        public void SetToolButtonsEnabledString( string enabledString)
        {
           SetToolButtonsEnabledString(this,enabledString);
           
        }

        /// <summary>
        /// The type must have a button; this changes the button directly and does not touch any
        /// string.
        /// </summary>
        public void EditToolButtonsEnabledString(ToolButtonType toolType, bool enabled)
        {
            ToolStripButton toolStripButton=this[toolType];
            toolStripButton.Enabled = enabled;
            
        }
        public string GetToolButtonsVisibleString()
        {
            return GetToolButtonsVisibleString(this);
          
        }
        public void SetToolButtonsVisibleString( string visibleString )
        {
           SetToolButtonsVisibleString(this,visibleString);
           
        }
        /// <summary>
        /// The type must have a button, because this[toolType] is used without a null check.
        /// </summary>
        public void EditToolButtonsVisibleString(ToolButtonType toolType, bool visible)
        {
            this[toolType].Visible = visible;
        }
        /// <summary>
        /// Creates the buttons in a fixed order, grouped by separators, all with the same click
        /// handler.
        /// </summary>
        protected virtual void InitToolButtons()
        {
            AddToolStripButton(ToolButtonType.Add, PrineLinResource.img_Bt_Add);
            AddToolStripButton(ToolButtonType.Update, PrineLinResource.img_Bt_Update);
            AddToolStripButton(ToolButtonType.Delete, PrineLinResource.img_Bt_Delete);
            this.Items.Add(new ToolStripSeparator());
            AddToolStripButton(ToolButtonType.Save, PrineLinResource.img_Bt_Save);
            AddToolStripButton(ToolButtonType.SaveAndClose, PrineLinResource.img_Bt_SaveAndClose);
            AddToolStripButton(ToolButtonType.Cancel, PrineLinResource.img_Bt_Cancel);
            AddToolStripButton(ToolButtonType.OK, PrineLinResource.img_Bt_OK);
            this.Items.Add(new ToolStripSeparator());
            AddToolStripButton(ToolButtonType.Look, PrineLinResource.img_Bt_Detail);
            AddToolStripButton(ToolButtonType.Search, PrineLinResource.img_Bt_Search);
            AddToolStripButton(ToolButtonType.Refresh, PrineLinResource.img_Bt_Refresh);
            AddToolStripButton(ToolButtonType.Print, PrineLinResource.img_Bt_Print);
            AddToolStripButton(ToolButtonType.Import, PrineLinResource.img_Bt_Import);
            AddToolStripButton(ToolButtonType.Export, PrineLinResource.img_Bt_Export);
            this.Items.Add(new ToolStripSeparator());
            AddToolStripButton(ToolButtonType.Previous, PrineLinResource.img_Bt_Previous);
            AddToolStripButton(ToolButtonType.Next, PrineLinResource.img_Bt_Next);
            this.Items.Add(new ToolStripSeparator());
            AddToolStripButton(ToolButtonType.User1, PrineLinResource.img_Bt);
            AddToolStripButton(ToolButtonType.User2, PrineLinResource.img_Bt);
            AddToolStripButton(ToolButtonType.User3, PrineLinResource.img_Bt);
            AddToolStripButton(ToolButtonType.User4, PrineLinResource.img_Bt);
            AddToolStripButton(ToolButtonType.User5, PrineLinResource.img_Bt);
            AddToolStripButton(ToolButtonType.User6, PrineLinResource.img_Bt);
            AddToolStripButton(ToolButtonType.User7, PrineLinResource.img_Bt);
            AddToolStripButton(ToolButtonType.User8, PrineLinResource.img_Bt);
            AddToolStripButton(ToolButtonType.User9, PrineLinResource.img_Bt);
            this.Items.Add(new ToolStripSeparator());
            AddToolStripButton(ToolButtonType.Help, PrineLinResource.img_Bt_Help);
            AddToolStripButton(ToolButtonType.Close, PrineLinResource.img_Bt_Close);
            AddToolStripButton(ToolButtonType.Exit, PrineLinResource.img_Bt_Exit);
            // Every other type gets a button too, hidden until a subclass shows it, so that
            // subclasses find one for each type.
            foreach (ToolButtonType eType in Enum.GetValues(typeof(ToolButtonType)))
            {
                // The null check prevents duplicates of the types already added, and None never
                // gets a button.
                if (eType != ToolButtonType.None && this[eType] == null)
                {
                    AddToolStripButton(eType, PrineLinResource.img_Bt).Visible = false;
                }
            }
        }
        /// <summary>
        /// 设置动作按钮可用性
        /// </summary>
        protected virtual void SetToolItemEnable()
        {
            ToolStripButton btn = null;
            btn = this[ToolButtonType.Save];
            if (btn != null)
            {
                // Reading RightMod through the property creates the default object if none has
                // been set.
                btn.Enabled = ((_EditStatus == Zalrilia.Windows.Forms.CSForm.EditStatus.Add && RightMod.Add)
                                || (_EditStatus == Zalrilia.Windows.Forms.CSForm.EditStatus.Update && RightMod.Update)
                                || (_EditStatus == EditStatus.Delete && RightMod.Delete));
            }
            btn = this[ToolButtonType.SaveAndClose];
            if (btn != null)
            {
                btn.Enabled = ((_EditStatus == Zalrilia.Windows.Forms.CSForm.EditStatus.Add && RightMod.Add)
                                || (_EditStatus == Zalrilia.Windows.Forms.CSForm.EditStatus.Update && RightMod.Update)
                                || (_EditStatus == EditStatus.Delete && RightMod.Delete));
            }
            btn = this[ToolButtonType.Cancel];
            if (btn != null)
            {
                btn.Enabled = ((_EditStatus == Zalrilia.Windows.Forms.CSForm.EditStatus.Add && RightMod.Add)
                                || (_EditStatus == Zalrilia.Windows.Forms.CSForm.EditStatus.Update && RightMod.Update)
                                || (_EditStatus == EditStatus.Delete && RightMod.Delete));
            }
            btn = this[ToolButtonType.Add];
            if (btn != null)
            {
                btn.Enabled = ((this.EditStatus == EditStatus.None || this.EditStatus == EditStatus.Select || this.EditStatus == EditStatus.Add) && RightMod.Add);
                if (AutoCheckStatus)
                {
                    btn.CheckState = this.EditStatus == EditStatus.Add ? CheckState.Checked : CheckState.Unchecked;
                }
            }
            btn = this[ToolButtonType.Update];
            if (btn != null)
            {
                btn.Enabled = ((this.EditStatus == EditStatus.None || this.EditStatus == EditStatus.Select || this.EditStatus == EditStatus.Update) && RightMod.Update);
                if (AutoCheckStatus)
                {
                    btn.CheckState = this.EditStatus == EditStatus.Update ? CheckState.Checked : CheckState.Unchecked;
                }
            }
            btn = this[ToolButtonType.Delete];
            if (btn != null)
            {
                btn.Enabled = ((this.EditStatus == EditStatus.None || this.EditStatus == EditStatus.Select || this.EditStatus == EditStatus.Delete) && RightMod.Delete);
                if (AutoCheckStatus)
                {
                    btn.CheckState = this.EditStatus == EditStatus.Delete ? CheckState.Checked : CheckState.Unchecked;
                }
            }
            // Previous and Next are recomputed here only when AutoCheckStatus is true; otherwise
            // they change only when RowIndex or RowCount is set.
            if(AutoCheckStatus)
            {
                SetPreviousNextEnabled();
            }

        }
        #endregion

        /// <summary>
        /// An empty hook for subclasses to set button texts.
        /// </summary>
        public virtual void InitLanguage()
        {

        }

        /// <summary>
        /// Mono keeps the item bounds of a layout made while buttons were being hidden, and
        /// draws them off the strip; a new layout when the strip is shown puts them back.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base call runs first, so the layout is recomputed with the new visibility
            // already applied.
            base.OnVisibleChanged(e);
            PerformLayout();
        }
        /// <summary>
        /// 根据权限设置各按钮Visible,Enabled属性
        /// </summary>
        public virtual void ResetToolButtonsVisibleAndEnabled()
        {
        }
    }
}
