/*
 * Tests run the discount-generation wizard, either from the module form's toolbar or on its own.
 * Stores and goods are chosen in picker dialogs, Calc builds one result row for each store and
 * goods pair, and OK saves a single bill. Pick and Press wrap opening a picker or a button and
 * answering the dialogs it raises. SetDiscount runs the unified-discount dialog with OK or Cancel
 * for two tests, and the last test applies a saved grid layout to a bare grid view.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataAgent;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;
using Torvoza.Eip;
using Xunit;

namespace MarketPlaceDiscount.Tests
{
    /// <summary>
    /// The generation wizard, opened from the module's 向导 button or on its own.
    /// </summary>
    public class FromDiscountGuideTests
    {
        /// <summary>
        /// Opens the picker of the editor and checks just the rows of codes.
        /// </summary>
        private static void Pick(Form wizard, string editor, params string[] codes)
        {
            // A picker shows either a tree or a checked list, and both are handled. An item's code
            // is its text before the first space. Items whose code is in codes are checked and all
            // others are unchecked.
            ButtonEdit edit = Ui.Get<ButtonEdit>(wizard, editor);
            Ui.Answer(() => edit.PerformClick(edit.Properties.Buttons[0]), dialog =>
            {
                foreach (TreeView tree in dialog.Controls.OfType<TreeView>())
                {
                    // Only the children of the first root node are visited.
                    foreach (TreeNode node in tree.Nodes[0].Nodes) node.Checked = codes.Contains(node.Text.Split(' ')[0]);
                }
                foreach (CheckedListBox list in dialog.Controls.OfType<CheckedListBox>())
                {
                    for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, codes.Contains(list.Items[i].ToString().Split(' ')[0]));
                }
                // Closing through AcceptButton keeps the checks made above.
                dialog.AcceptButton.PerformClick();
            });
        }

        private static void Press(Form wizard, string button, params Action<Form>[] answers)
        {
            // Clicks the named wizard button with answers ready for the dialogs it opens.
            Ui.Answer(() => Ui.Get<SimpleButton>(wizard, button).PerformClick(), answers);
        }

        [Fact]
        public void WizardMakesOneBillOfEveryStoreAndGoods()
        {
            Ui.Reset();
            MarketPlaceDiscounForm form = new MarketPlaceDiscounForm();
            form.Show();
            string dates = null;
            int rows = 0;
            // Other1 is the toolbar slot captioned as the wizard button.
            Ui.Answer(() => Ui.Get<ToolbarManager>(form, "_BarManager").GetBarItem(ToolbarItems.Other1).PerformClick(), wizard =>
            {
                // The defaults are read as MMdd and joined; they are expected to be tomorrow
                // followed by a week from today.
                dates = Ui.Get<DateEdit>(wizard, "deTakeEffectDate").DateTime.ToString("MMdd") + Ui.Get<DateEdit>(wizard, "deLapseDate").DateTime.ToString("MMdd");
                Pick(wizard, "ctbCustomer", "S001", "S002");
                Pick(wizard, "bmsGoodsNo", "G1001", "G1002");
                // Two stores times two goods, so Calc is expected to produce 4 rows.
                Press(wizard, "btnCalc");
                rows = Ui.Get<GridView>(wizard, "gridView1").RowCount;
                // OK raises one message box, answered with OK, and the wizard saves the bill.
                Press(wizard, "btnOK", Ui.Press(DialogResult.OK));
            });
            form.Dispose();

            Assert.Equal(DateTime.Today.AddDays(1).ToString("MMdd") + DateTime.Today.AddDays(7).ToString("MMdd"), dates);
            Assert.Equal(4, rows);
            // First number of the day: M, then today as yyyyMMdd, then 0001.
            string number = "M" + DateTime.Today.ToString("yyyyMMdd") + "0001";
            Assert.Equal(number, form.DataSource.Rows.Cast<DataRow>().Single()["MarketPlaceDiscountID"]);
            // One store row for each of the 2 stores. Details are matched with LIKE because their
            // store-row IDs begin with the bill number, giving one detail for each of the 4 pairs.
            Assert.Equal(2, Ui.Sql("SELECT 1 FROM \"MarketPlaceDiscountCust\" WHERE \"MarketPlaceDiscountID\" = '" + number + "'").Rows.Count);
            Assert.Equal(4, Ui.Sql("SELECT 1 FROM \"MarketPlaceDiscountDetail\" WHERE \"MarketPlaceDiscountCustID\" LIKE '" + number + "%'").Rows.Count);
        }

        [Fact]
        public void CalcAsksForStoresThenGoodsThenADefaultDiscount()
        {
            Ui.Reset();
            FromDiscountGuide wizard = new FromDiscountGuide();
            wizard.Show();
            // Calc with no store chosen is refused, and its box is answered with no list, so its
            // text is not collected.
            Ui.Answer(() => Ui.Get<SimpleButton>(wizard, "btnCalc").PerformClick(), Ui.Press(DialogResult.OK));
            Pick(wizard, "ctbCustomer", "S001");
            // After picking, the editor shows the store's short name, not its code.
            Assert.Equal("东方店", Ui.Get<ButtonEdit>(wizard, "ctbCustomer").Text);
            System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();
            // Second refusal, because no goods are chosen; this text is collected.
            Ui.Answer(() => Ui.Get<SimpleButton>(wizard, "btnCalc").PerformClick(), Ui.Press(DialogResult.OK, messages));
            Pick(wizard, "bmsGoodsNo", "G1001");
            // An empty default discount makes the third Calc fail on the discount.
            Ui.Get<TextEdit>(wizard, "txtDiscount").Text = "";
            Ui.Answer(() => Ui.Get<SimpleButton>(wizard, "btnCalc").PerformClick(), Ui.Press(DialogResult.OK, messages));
            wizard.Dispose();
            Assert.Equal(new[] { "请选择货号!", "请输入默认折扣!" }, messages);
        }

        private static void SetCell(GridView view, int row, string value)
        {
            // Focus the row and the column, set the editing value, then PostEditor commits it into
            // the row's Discount.
            view.FocusedRowHandle = row;
            view.FocusedColumn = view.Columns["Discount"];
            view.EditingValue = value;
            view.PostEditor();
        }

        /// <summary>
        /// Gives S001's second goods 0.8 in the wizard, so FromUnified lists S001 twice, then sets
        /// S002's discount to 0.7 there, leaves it by button, and gives the discounts of the
        /// wizard's rows (S001's two goods, then S002's) afterwards.
        /// </summary>
        private static string SetDiscount(string button)
        {
            Ui.Reset();
            FromDiscountGuide wizard = new FromDiscountGuide();
            wizard.Show();
            Pick(wizard, "ctbCustomer", "S001", "S002");
            Pick(wizard, "bmsGoodsNo", "G1001", "G1002");
            Press(wizard, "btnCalc");
            GridView result = Ui.Get<GridView>(wizard, "gridView1");
            // Row 1 is S001's second goods. Giving it 0.8 makes S001 appear twice in the unified
            // dialog, so S002 sits at row 2 there.
            SetCell(result, 1, "0.8");
            Press(wizard, "btnSetDiscount", unified =>
            {
                SetCell(Ui.Get<GridView>(unified, "gvDiscount"), 2, "0.7");
                Ui.Get<SimpleButton>(unified, button).PerformClick();
            });
            wizard.Dispose();
            // Format 0:0.# shows 1.00 as 1 and 0.80 as 0.8, giving strings such as "1 0.8 0.7
            // 0.7".
            return string.Join(" ", Enumerable.Range(0, 4).Select(i => string.Format("{0:0.#}", result.GetDataRow(i)["Discount"])));
        }

        [Fact]
        public void UnifiedDiscountOkWritesTheStoresDiscount()
        {
            // OK writes 0.7 into both of S002's rows, and S001's rows keep 1 and 0.8.
            Assert.Equal("1 0.8 0.7 0.7", SetDiscount("btnOK"));
        }

        [Fact]
        public void UnifiedDiscountCancelLeavesTheDiscounts()
        {
            // Cancel writes nothing back, so S002's rows keep their 1.
            Assert.Equal("1 0.8 1 1", SetDiscount("btnCancel"));
        }

        [Fact]
        public void PropertisManagerAppliesTheSavedLayout()
        {
            Ui.Reset();
            // The inserted row names form FromUnified, user admin, view gvDiscount and column
            // Discount, with the values 0 and 120 that the assertions expect as its index and
            // width.
            Ui.Sql("INSERT INTO \"GridLayout\" VALUES ('FromUnified', 'admin', 'gvDiscount', 'Discount', 0, 120)");
            DataTable table = new DataTable();
            table.Columns.Add("Customer_ID");
            table.Columns.Add("Discount", typeof(decimal));
            GridControl grid = new GridControl();
            GridView view = new GridView();
            // The grid and the view are linked both ways before binding, so the table's columns
            // exist on the view when the layout is applied.
            grid.MainView = view;
            view.GridControl = grid;
            grid.DataSource = table;
            PropertisManager.GetGridViewPropertis("FromUnified", "admin", view, "gvDiscount");
            Assert.Equal(0, view.Columns["Discount"].VisibleIndex);
            // Customer_ID moves to index 1 once Discount takes index 0.
            Assert.Equal(1, view.Columns["Customer_ID"].VisibleIndex);
            Assert.Equal(120, view.Columns["Discount"].Width);
        }
    }
}
