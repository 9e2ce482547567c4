/*
 * Tests drive the discount module form the way its host opens it, with a fresh form for each test.
 * Each test opens the form for a user, works its toolbar items, grids and header editors, answers
 * the boxes they raise, and then checks the grids, the toolbar states and the database rows. Texts
 * of boxes answered through Yes and Ok collect in messages in the order they were raised, so a
 * test can assert them together at its end. Open must run first, because every helper reads
 * controls of form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Torvoza.Controls;
using Torvoza.Eip;
using Xunit;

namespace MarketPlaceDiscount.Tests
{
    /// <summary>
    /// The module's jobs, driven through MarketPlaceDiscounForm as the host opens it.
    /// </summary>
    public class MarketPlaceDiscounFormTests : IDisposable
    {
        /// <summary>
        /// Set by Open and disposed by Dispose, which xUnit calls after each test.
        /// </summary>
        private MarketPlaceDiscounForm form;
        /// <summary>
        /// Holds the texts of the boxes answered through Yes and Ok, in the order they were raised,
        /// as the assertions read them.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        private void Open(string user = "admin")
        {
            Ui.Reset(user);
            form = new MarketPlaceDiscounForm();
            form.Show();
            // DoEvents lets the messages queued by Show run before the test touches the form.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The null check covers a test that fails before Open has run.
            if (form != null) form.Dispose();
        }

        private BarItem Item(ToolbarItems item)
        {
            // Looks up one of the standard ToolbarItems slots on the form's toolbar manager.
            return Ui.Get<ToolbarManager>(form, "_BarManager").GetBarItem(item);
        }

        private void Click(ToolbarItems item, params Action<Form>[] answers)
        {
            Ui.Answer(() => Item(item).PerformClick(), answers);
        }

        private GridView View(string name)
        {
            return Ui.Get<GridView>(form, name);
        }

        private string Text(string editor)
        {
            return Ui.Get<Control>(form, editor).Text;
        }

        /// <summary>
        /// Both are properties, so each use passes a fresh answer. Answers with No are written
        /// inline and collect nothing.
        /// </summary>
        private Action<Form> Yes { get { return Ui.Press(DialogResult.Yes, messages); } }
        private Action<Form> Ok { get { return Ui.Press(DialogResult.OK, messages); } }

        /// <summary>
        /// Types value into the focused row's cell of field and leaves the cell.
        /// </summary>
        private void Type(string view, string field, string value, params Action<Form>[] answers)
        {
            // The value goes into the focused row. PostEditor runs the grid's checks, so any box
            // it raises is answered by answers.
            GridView gridView = View(view);
            gridView.FocusedColumn = gridView.Columns[field];
            gridView.EditingValue = value;
            Ui.Answer(() => gridView.PostEditor(), answers);
        }

        /// <summary>
        /// Types value into a header editor as a user does: focus in the editor, then the keys.
        /// </summary>
        private void TypeHeader(string editor, string value)
        {
            TextEdit edit = Ui.Get<TextEdit>(form, editor);
            // The editor gets focus first, and the text then goes into its inner control, the path
            // typed keys take.
            edit.Focus();
            edit.Controls[0].Text = value;
        }

        private void Key(string view, Keys key, params Action<Form>[] answers)
        {
            // The view's non-public ProcessKey receives the key as if it were pressed on the grid.
            Ui.Answer(() => Ui.Call(View(view), "ProcessKey", new KeyEventArgs(key)), answers);
        }

        private void FindAll()
        {
            // The search button sits on the first tab page, so that page is selected first.
            Ui.Get<XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 0;
            Ui.Get<SimpleButton>(form, "btnFind").PerformClick();
        }

        private void Focus(string billID)
        {
            // Focusing a bill in the list loads it into the header and both detail grids, as the
            // browsing test shows.
            BusinessCommon.SetGirdViewFocusRow(View("devGridView1"), "MarketPlaceDiscountID", billID);
        }

        private List<string> Column(string view, string field)
        {
            List<string> values = new List<string>();
            // Values are read through the view row by row, so they follow the view's order.
            for (int i = 0; i < View(view).RowCount; i++) values.Add(View(view).GetDataRow(i)[field].ToString());
            return values;
        }

        [Fact]
        public void OpenShowsTheToolbarWithTheUsersRights()
        {
            // clerk may create and modify while browsing but not save, delete or post. New then
            // enables Save but still not Post.
            Open("clerk");
            Assert.Equal("向导", Item(ToolbarItems.Other1).Caption);
            Assert.True(Item(ToolbarItems.New).Enabled);
            Assert.True(Item(ToolbarItems.Modify).Enabled);
            Assert.False(Item(ToolbarItems.Save).Enabled);
            Assert.False(Item(ToolbarItems.Delete).Enabled);
            Assert.False(Item(ToolbarItems.Post).Enabled);
            Click(ToolbarItems.New);
            Assert.True(Item(ToolbarItems.Save).Enabled);
            Assert.False(Item(ToolbarItems.Post).Enabled);
        }

        [Fact]
        public void FindListsTheMatchingBillsWithCaptions()
        {
            Open();
            FindAll();
            // A search from the first tab is expected to list both seeded bills, in this order.
            Assert.Equal(new[] { "M202601050001", "M202601200001" }, Column("devGridView1", "MarketPlaceDiscountID"));
            Assert.Equal("单号", View("devGridView1").Columns["MarketPlaceDiscountID"].Caption);
            // Modi_Date stays hidden in the list.
            Assert.False(View("devGridView1").Columns["Modi_Date"].Visible);
        }

        [Fact]
        public void BrowsingShowsTheFocusedBillWithItsStoresAndGoods()
        {
            Open();
            FindAll();
            // Header and detail grids now show the later bill. gvPrice lists only the focused
            // store's goods, two of them for S001.
            Focus("M202601200001");
            Assert.Equal("M202601200001", Text("txtAdjustNo"));
            Assert.Equal(new[] { "S001", "S002" }, Column("gvCustomer", "Customer_ID"));
            Assert.Equal(new[] { "东方店", "南城店" }, Column("gvCustomer", "CustomerAbbrev"));
            Assert.Equal(new[] { "G1003", "G1004" }, Column("gvPrice", "Goods_No"));
            View("gvCustomer").FocusedRowHandle = 1;
            // Moving to row 1, which is S002, shows just its single goods.
            Assert.Equal(new[] { "牛仔长裤" }, Column("gvPrice", "Goods_Name"));
        }

        [Fact]
        public void NewBillIsSavedUnderANewNumberAndListed()
        {
            Open();
            Click(ToolbarItems.New);
            // A new bill shows this placeholder in the number box until it is saved.
            Assert.Equal("新增状态", Text("txtAdjustNo"));
            // A valid code fills the store's short name in the same row.
            Type("gvCustomer", "Customer_ID", "S002");
            Assert.Equal("南城店", View("gvCustomer").GetFocusedRowCellValue("CustomerAbbrev"));
            Type("gvPrice", "Goods_No", "G1004");
            Assert.Equal("纯棉T恤", View("gvPrice").GetFocusedRowCellValue("Goods_Name"));
            // The header fields are typed with focus so their values are saved with the bill.
            TypeHeader("txtManualID", "NEW1");
            TypeHeader("txtRemark", "开业折扣");
            Click(ToolbarItems.Save);

            string number = Text("txtAdjustNo");
            // The number is assigned at save time, as the first of today.
            Assert.Equal("M" + DateTime.Today.ToString("yyyyMMdd") + "0001", number);
            Assert.Equal(new[] { number }, Column("devGridView1", "MarketPlaceDiscountID"));
            DataTable saved = Ui.Sql("SELECT c.\"Customer_ID\", d.\"Goods_No\" FROM \"MarketPlaceDiscountCust\" c JOIN \"MarketPlaceDiscountDetail\" d"
                + " USING (\"MarketPlaceDiscountCustID\") WHERE c.\"MarketPlaceDiscountID\" = '" + number + "'");
            Assert.Equal("S002/G1004", saved.Rows[0][0] + "/" + saved.Rows[0][1]);
            Assert.Equal(1, saved.Rows.Count);
            Assert.Equal("NEW1 开业折扣", string.Join(" ", Ui.Sql("SELECT \"Manual_ID\", \"Remark\" FROM \"MarketPlaceDiscount\" WHERE \"MarketPlaceDiscountID\" = '" + number + "'").Rows[0].ItemArray));
            // Saving writes exactly one log row for the save action under the new number.
            Assert.Equal(1, Ui.Sql("SELECT 1 FROM \"OperateLog\" WHERE \"Action\" = '保存' AND \"Bill_ID\" = '" + number + "'").Rows.Count);
        }

        [Fact]
        public void NewBillRefusesUnknownAndRepeatedStoresAndGoods()
        {
            Open();
            Click(ToolbarItems.New);
            // S003 is refused for admin, the box is answered, and the code cell is left empty.
            Type("gvCustomer", "Customer_ID", "S003", Ok);
            Assert.Equal("", View("gvCustomer").GetFocusedRowCellValue("Customer_ID").ToString());
            Type("gvCustomer", "Customer_ID", "S001");
            // Down from the last row adds a new row.
            Key("gvCustomer", Keys.Down);
            // Repeating S001 in the new row is refused, with row 1 named in the message, and focus
            // ends on row 0.
            Type("gvCustomer", "Customer_ID", "S001", Ok);
            Assert.Equal(0, View("gvCustomer").FocusedRowHandle);
            Type("gvPrice", "Goods_No", "G9999", Ok);
            Type("gvPrice", "Goods_No", "G1001");
            Key("gvPrice", Keys.Down);
            // Lower-case g1001 is refused as a repeat of G1001 under the same store, so PostEditor
            // returns false. No box is collected for it, because messages ends with three entries.
            View("gvPrice").EditingValue = "g1001";
            Assert.False(View("gvPrice").PostEditor());
            Assert.Equal(new[] { "渠道编号不存在或没有该渠道的权限。", "第1行渠道编号重复。", "该货号不存在或者没有该货号的权限。" }, messages);
        }

        private void PickGoods(string filter)
        {
            // The picker opens on Enter only when the goods-code column is focused.
            View("gvPrice").FocusedColumn = View("gvPrice").Columns["Goods_No"];
            Key("gvPrice", Keys.Enter, picker =>
            {
                // The test expects the filter nzck to lead to G1005.
                Ui.Get<TextEdit>(picker, "txtFilter").Text = filter;
                Ui.Get<SimpleButton>(picker, "btnOK").PerformClick();
            });
        }

        [Fact]
        public void EnterOnAnEmptyGoodsCodeOpensTheGoodsPicker()
        {
            Open();
            Click(ToolbarItems.New);
            Type("gvCustomer", "Customer_ID", "S001");
            PickGoods("nzck");
            Assert.Equal("G1005", View("gvPrice").GetFocusedRowCellValue("Goods_No"));
            Assert.Equal("牛仔长裤", View("gvPrice").GetFocusedRowCellValue("Goods_Name"));

            // Goods of another store are no repeat, and the picked code goes into the empty row.
            Key("gvCustomer", Keys.Down);
            Type("gvCustomer", "Customer_ID", "S002");
            Type("gvPrice", "Goods_No", "G1001");
            Key("gvPrice", Keys.Down);
            PickGoods("nzck");
            // The row typed before keeps G1001, and the picked goods fills the new empty row.
            Assert.Equal("G1001", View("gvPrice").GetDataRow(0)["Goods_No"]);
            Assert.Equal("G1005", View("gvPrice").GetFocusedRowCellValue("Goods_No"));
            // G1001 under S002 counts as no repeat of S001's goods, so no box was raised.
            Assert.Empty(messages);
            Click(ToolbarItems.Save);
            // Three detail rows are saved: one under S001 and two under S002.
            Assert.Equal(3, Ui.Sql("SELECT 1 FROM \"MarketPlaceDiscountDetail\" d JOIN \"MarketPlaceDiscountCust\" c USING (\"MarketPlaceDiscountCustID\")"
                + " WHERE c.\"MarketPlaceDiscountID\" = '" + Text("txtAdjustNo") + "'").Rows.Count);
        }

        [Fact]
        public void DeleteRemovesAStoreWithItsGoodsAfterAsking()
        {
            Open();
            Click(ToolbarItems.New);
            Type("gvCustomer", "Customer_ID", "S001");
            // Down leaves focus on a new empty second store row.
            Key("gvCustomer", Keys.Down);
            Assert.Equal(2, View("gvCustomer").RowCount);
            // Delete asks first, and No keeps both rows.
            Key("gvCustomer", Keys.Delete, Ui.Press(DialogResult.No));
            Assert.Equal(2, View("gvCustomer").RowCount);
            Key("gvCustomer", Keys.Delete, Yes);
            // Yes removes the focused empty row, leaving S001 and one detail row.
            Assert.Equal(new[] { "S001" }, Column("gvCustomer", "Customer_ID"));
            Assert.Single(Ui.Get<DataSet>(form, "_DsMain").Tables["MarketPlaceDiscountDetail"].Select());
        }

        [Fact]
        public void SaveRefusesAFutureDateMissingGoodsAndAStoreEndingBeforeItStarts()
        {
            Open();
            Click(ToolbarItems.New);
            Type("gvCustomer", "Customer_ID", "S001");
            // A store with no goods is refused with the first message.
            Click(ToolbarItems.Save, Ok);
            Key("gvPrice", Keys.Down);
            Type("gvPrice", "Goods_No", "G1001");
            // An effective date five days ahead and a lapse date of today put the lapse date
            // first, which the second save refuses.
            View("gvCustomer").SetRowCellValue(0, "TakeEffectDt", DateTime.Today.AddDays(5));
            View("gvCustomer").SetRowCellValue(0, "LapseDate", DateTime.Today);
            Click(ToolbarItems.Save, Ok);
            // The store dates are still inverted, yet the third message expected is about the bill
            // date, so that check runs first.
            Ui.Get<DateEdit>(form, "deAdjustDate").DateTime = DateTime.Today.AddDays(1);
            Click(ToolbarItems.Save, Ok);
            Assert.Equal(new[] { "请输入明细数。", "存在失效日期小于生效日期记录,请检查。", "单据日期不能大于当前日期。" }, messages);
            // Save stays enabled after each refusal, and the query finds no bill written.
            Assert.True(Item(ToolbarItems.Save).Enabled);
            Assert.Empty(Ui.Sql("SELECT 1 FROM \"MarketPlaceDiscount\" WHERE \"MarketPlaceDiscountDate\" > '2026-06-01'").Rows);
        }

        [Fact]
        public void ModifyIsRefusedWhenApprovedAndOtherwiseReplacesStoresAndGoods()
        {
            Open();
            // Modify with no bill found still enables Save, and Cancel with Yes ends editing.
            Click(ToolbarItems.Modify);
            Assert.True(Item(ToolbarItems.Save).Enabled);
            Click(ToolbarItems.Cancel, Yes);
            Assert.True(Item(ToolbarItems.Modify).Enabled);
            FindAll();
            Focus("M202601050001");
            // The first bill is approved, so Modify is refused with a box and Save stays disabled.
            Click(ToolbarItems.Modify, Ok);
            Assert.False(Item(ToolbarItems.Save).Enabled);
            Focus("M202601200001");
            Click(ToolbarItems.Modify);
            // Delete removes the focused store, S001, with its goods. The discount then changes on
            // the focused goods of S002, the only store left.
            Key("gvCustomer", Keys.Delete, Yes);
            Type("gvPrice", "Discount", "0.5");
            Click(ToolbarItems.Save);

            DataTable saved = Ui.Sql("SELECT c.\"Customer_ID\", d.\"Goods_No\", d.\"Discount\", m.\"Modi_Operator\", m.\"Modi_Date\" FROM \"MarketPlaceDiscount\" m"
                + " JOIN \"MarketPlaceDiscountCust\" c USING (\"MarketPlaceDiscountID\") JOIN \"MarketPlaceDiscountDetail\" d USING (\"MarketPlaceDiscountCustID\")"
                + " WHERE m.\"MarketPlaceDiscountID\" = 'M202601200001'");
            // One detail row remains: S002's G1005 at 0.5, saved with admin as the modifier and
            // today as the modification date.
            Assert.Single(saved.Rows);
            Assert.Equal("S002 G1005 0.5 admin", string.Format("{0} {1} {2:0.##} {3}", saved.Rows[0].ItemArray));
            Assert.Equal(DateTime.Today, ((DateTime)saved.Rows[0]["Modi_Date"]).Date);
        }

        [Fact]
        public void CancelRollsTheEditsBackAfterConfirming()
        {
            Open();
            FindAll();
            Focus("M202601200001");
            Click(ToolbarItems.Modify);
            Type("gvPrice", "Discount", "0.1");
            // No keeps editing, so Save stays enabled.
            Click(ToolbarItems.Cancel, Ui.Press(DialogResult.No));
            Assert.True(Item(ToolbarItems.Save).Enabled);
            Click(ToolbarItems.Cancel, Yes);
            Assert.False(Item(ToolbarItems.Save).Enabled);
            // Yes discards the 0.1 and restores the seeded 0.75.
            Assert.Equal(0.75m, View("gvPrice").GetDataRow(0)["Discount"]);
        }

        [Fact]
        public void DeleteIsRefusedWhenApprovedAndOtherwiseRemovesTheBill()
        {
            Open();
            FindAll();
            Focus("M202601050001");
            // The approved bill: Yes answers the confirm box and Ok answers the refusal.
            Click(ToolbarItems.Delete, Yes, Ok);
            Focus("M202601200001");
            Click(ToolbarItems.Delete, Yes);
            // Only the approved bill is left in the list.
            Assert.Equal(new[] { "M202601050001" }, Column("devGridView1", "MarketPlaceDiscountID"));
            Assert.Single(Ui.Sql("SELECT 1 FROM \"MarketPlaceDiscount\"").Rows);
            // The deleted bill's store rows go with it; the remaining 2 belong to the approved
            // bill.
            Assert.Equal(2, Ui.Sql("SELECT 1 FROM \"MarketPlaceDiscountCust\"").Rows.Count);
            Assert.Single(Ui.Sql("SELECT 1 FROM \"OperateLog\" WHERE \"Action\" = '删除' AND \"Bill_ID\" = 'M202601200001'").Rows);
        }

        [Fact]
        public void PostApprovesTheBillOnce()
        {
            Open();
            FindAll();
            Focus("M202601200001");
            // Yes confirms the approval, which sets chkPosted and stores admin as PostUser.
            Click(ToolbarItems.Post, Yes);
            Assert.True(Ui.Get<CheckEdit>(form, "chkPosted").Checked);
            Assert.Equal("admin", Ui.Sql("SELECT \"PostUser\" FROM \"MarketPlaceDiscount\" WHERE \"Posted\" AND \"MarketPlaceDiscountID\" = 'M202601200001'").Rows[0][0]);
            Click(ToolbarItems.Post, Yes, Ok);
            // The boxes in order are the first confirm, the second confirm and then the refusal,
            // so messages[2] holds the refusal.
            Assert.Equal("该单据已审核，不能操作。", messages[2]);
            // Only the first approval is logged.
            Assert.Single(Ui.Sql("SELECT 1 FROM \"OperateLog\" WHERE \"Action\" = '审核'").Rows);
        }
    }
}
