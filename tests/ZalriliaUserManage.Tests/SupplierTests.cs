/*
 * Adds two suppliers, then adds a trade interface for the first and checks that the interface list
 * shows that supplier's name. It then updates and deletes the interface, updates one supplier and
 * deletes the other. Every dialog goes through Detail, which selects the row, queues the dialog's
 * step on Dialogs and presses the list button that opens it. At the end, no message collected by
 * Dialogs may contain 失败.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.UI.Comboxs;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.Windows.Forms.CSForm;
using static ZalriliaUserManage.Tests.LoginAccountTests;

namespace ZalriliaUserManage.Tests
{
    public class SupplierTests
    {
        /// <summary>
        /// Opens the detail of row i of a list (or a new one for Add) and lets the step work it.
        /// </summary>
        internal static void Detail<T>(Dialogs dialogs, FrList list, string grid, ToolButtonType open, int row, System.Action<T> step) where T : Form
        {
            // A negative row, as callers pass for Add, leaves the grid selection alone.
            if (row >= 0)
                Ui.SelectRow(Ui.Field<DataGridView>(list, grid), row);
            // The step is queued before the button is pressed, the same order as in every other
            // test here.
            dialogs.Next(step);
            Click(list, open);
        }

        [Fact]
        public void SuppliersAndTradeInterfacesAreAddedShownUpdatedAndDeleted()
        {
            StandIn.LoginAsAdmin();
            Ui.Run(() =>
            {
                var suppliers = new FrList_Supplier();
                suppliers.Show();
                using (var dialogs = new Dialogs())
                {
                    // The search runs once before the adds. _list is read after them without
                    // searching again, so the saves must have reloaded it.
                    Click(suppliers, ToolButtonType.Search);
                    Ui.WaitFor(() => suppliers.Enabled, "the supplier search");
                    foreach (string name in new[] { "华泰供货", "中信供货" })
                    {
                        Detail<FrDetail_Supplier>(dialogs, suppliers, "gridView_Supplier1", ToolButtonType.Add, -1, d =>
                        {
                            Ui.Field<TextBox>(d, "tx_SupplierName").Text = name;
                            Ui.Field<TextBox>(d, "tx_Tel").Text = "010-1234";
                            Click(d, ToolButtonType.SaveAndExit);
                        });
                    }
                    var list = Ui.Field<List<Supplier>>(suppliers, "_list");
                    Supplier huatai = list.Find(s => s.strSupplierName == "华泰供货");
                    Assert.NotNull(list.Find(s => s.strSupplierName == "中信供货"));

                    // A trade interface of the first supplier shows the supplier's name.
                    var interfaces = new FrList_TradeInterface();
                    interfaces.Show();
                    Detail<FrDetail_TradeInterface>(dialogs, interfaces, "gridView_TradeInterface1", ToolButtonType.Add, -1, d =>
                    {
                        // At least two suppliers must be in the drop-down before the first one's
                        // id is chosen.
                        Ui.WaitFor(() => Ui.Field<Combox_Supplier>(d, "combox_Supplier1").Items.Count >= 2, "the suppliers");
                        Ui.Field<TextBox>(d, "tx_Name").Text = "华泰柜台";
                        Ui.Field<TextBox>(d, "tx_IP").Text = "127.0.0.1";
                        Ui.Field<TextBox>(d, "tx_Port").Text = "7001";
                        // huatai.id comes from the supplier list read above, which ties the new
                        // interface to the first supplier.
                        Ui.Field<Combox_Supplier>(d, "combox_Supplier1").SelectedSupplierID = huatai.id;
                        Click(d, ToolButtonType.SaveClose);
                    });
                    // The interface list is searched with its 查找 button, and the found row must
                    // carry the supplier's name as SupplierName.
                    Click(interfaces, ToolButtonType.查找);
                    Ui.WaitFor(() => interfaces.Enabled, "the interface search");
                    var found = Ui.Field<List<TradeInterface>>(interfaces, "_list");
                    TradeInterface counter = found.Find(t => t.strName == "华泰柜台");
                    Assert.Equal("华泰供货", counter.SupplierName);

                    // Update the interface and delete it.
                    int row = found.IndexOf(counter);
                    Detail<FrDetail_TradeInterface>(dialogs, interfaces, "gridView_TradeInterface1", ToolButtonType.Edit, row, d =>
                    {
                        Ui.Field<TextBox>(d, "tx_Port").Text = "7002";
                        Click(d, ToolButtonType.SaveClose);
                    });
                    // counter was read before the edit, so this holds only if saving changes that
                    // same object in _list.
                    Assert.Equal(7002, counter.iPort);
                    Detail<FrDetail_TradeInterface>(dialogs, interfaces, "gridView_TradeInterface1", ToolButtonType.Delete, row, d => SaveWithOK(d));
                    Assert.DoesNotContain(Ui.Field<List<TradeInterface>>(interfaces, "_list"), t => t.strName == "华泰柜台");

                    // Update one supplier and delete the other.
                    list = Ui.Field<List<Supplier>>(suppliers, "_list");
                    Detail<FrDetail_Supplier>(dialogs, suppliers, "gridView_Supplier1", ToolButtonType.Edit, list.IndexOf(huatai), d =>
                    {
                        Ui.Field<TextBox>(d, "tx_Address").Text = "北京";
                        Click(d, ToolButtonType.SaveAndExit);
                    });
                    Detail<FrDetail_Supplier>(dialogs, suppliers, "gridView_Supplier1", ToolButtonType.Delete, list.FindIndex(s => s.strSupplierName == "中信供货"),
                        d => SaveWithOK(d));
                    Click(suppliers, ToolButtonType.Search);
                    Ui.WaitFor(() => suppliers.Enabled, "the supplier search");
                    list = Ui.Field<List<Supplier>>(suppliers, "_list");
                    Assert.Contains(list, s => s.strSupplierName == "华泰供货" && s.strAddr == "北京");
                    Assert.DoesNotContain(list, s => s.strSupplierName == "中信供货");
                    // Messages from the whole test are checked at once, so a failure message from
                    // any save or delete fails the test here.
                    Assert.Empty(dialogs.Messages.FindAll(m => m.Contains("失败")));
                    interfaces.Dispose();
                }
                suppliers.Dispose();
            });
        }
    }
}
