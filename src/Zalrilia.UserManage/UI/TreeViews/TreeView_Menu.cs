/*
 * Builds the menu tree control with its own right-click menu and an image list that holds folder,
 * file and selected-node icons.
 */
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.UI.ContextMenuStrips;

namespace Zalrilia.UserManage.UI.TreeViews
{
    /// <summary>
    /// 菜单树
    /// </summary>
    public class TreeView_Menu : Zalrilia.Windows.Forms.CSForm.UserControl.TreeView
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TreeView_Menu()
            : base(new ContextMenuStrip_MenuTree())
        {
            // In the designer the constructor returns here, before the image list is created.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;
            this.ImageList = new ImageList();
            this.ImageList.Images.Add("ImageKey_Folder", Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_Folder);
            this.ImageList.Images.Add("ImageKey_File", Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_File);
            this.ImageList.Images.Add("ImageKey_Selected", Zalrilia.Windows.Forms.CSForm.PrineLinResource.img_Bt_ToRight);
            // Nodes show the ImageKey_Selected icon while selected. The folder and file keys are
            // available for nodes to use as their own ImageKey.
            this.SelectedImageKey = "ImageKey_Selected";
        }

    }

}
