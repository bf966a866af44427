/*
 * Shows a WinForms button whose caption and picture come from an integer button type rather than
 * from the designer. The constructor stores the type and, outside design mode, calls InitLanguage,
 * which looks up the image and text and writes them through SetImage and SetText. The public Text
 * and Image setters ignore their values.
 */
namespace Zalrilia.UserManage.UI.Buttons
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Zalrilia.UserManage.UI.Images;
    using Zalrilia.Windows.Forms.CSForm;

    public class Button : System.Windows.Forms.Button
    {
        /// <summary>
        /// Hiding with new only applies through this type; code that holds the control as
        /// System.Windows.Forms.Button still reaches the base setter.
        /// </summary>
        public new string Text
        {
            get { return base.Text; }
            set{ }
        }

        public new System.Drawing.Image Image
        {
            get { return base.Image; }
            set { }
        }

        public int ButtonType
        {
            get { return this._ButtonType; }
        }

        private int _ButtonType = 0;
        private Button()
        {
        }

        public Button(int buttonTypeId):this()
        {
            this._ButtonType = buttonTypeId;

            // Lookups run only at run time, so the designer shows a plain button.
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                this.InitLanguage();
            }
        }

        public virtual void InitLanguage()
        {
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                // If the image lookup throws, the text and layout steps are skipped silently.
                try
                {
                    SetImage(ButtonImages.GetImage(this._ButtonType));
                    SetText(ButtonTypes.GetText(this._ButtonType));

                    this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                }
                catch
                { }
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);

            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                // Reapplied on every layout pass, so an earlier change to the layout is
                // overwritten.
                this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            }
        }

        public void SetText(string text)
        {
            base.Text = text;
        }

        public void SetImage(System.Drawing.Image image)
        {
            try
            {
                base.Image = image;
                this.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            }
            catch
            { }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Button
            // 
            this.ResumeLayout(false);

        }
        #endregion
    }
}
