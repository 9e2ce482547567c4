/*
 * Lays out search editors at fixed pixel positions and turns their state into a filter DataSet
 * that MarketPlaceDiscount.Find reads. GetFilter builds a new DataSet on each call, stores it in
 * FilterData and returns it. The criterion IDs it writes (BillNo, ManualID, BillDateBegin,
 * BillDateEnd, Posted) are the ones Find understands.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Torvoza.Eip
{
    /// <summary>
    /// The list page's search criteria: bill number, manual number, bill date from and to (each
    /// used when its box is checked) and approved yes, no or all.
    /// </summary>
    public class MarketPlaceDiscounFilter : XtraUserControl
    {
        private TextEdit txtBillNo = new TextEdit();
        private TextEdit txtManualID = new TextEdit();
        private CheckEdit chkDateFrom = new CheckEdit();
        private DateEdit deDateFrom = new DateEdit();
        private CheckEdit chkDateTo = new CheckEdit();
        private DateEdit deDateTo = new DateEdit();
        private RadioGroup radPosted = new RadioGroup();

        public MarketPlaceDiscounFilter()
        {
            AddEditor("单号", txtBillNo, 10, 10);
            AddEditor("手工单号", txtManualID, 260, 10);
            AddEditor("日期从", deDateFrom, 10, 40);
            AddEditor("到", deDateTo, 260, 40);
            // Each check box sits just right of its date editor: the editor spans 80–220 and
            // 330–470, so the boxes start at 225 and 475.
            chkDateFrom.SetBounds(225, 40, 24, 20);
            chkDateTo.SetBounds(475, 40, 24, 20);
            // The default range covers the last 30 days, but it only filters once its check box is
            // ticked.
            deDateFrom.DateTime = DateTime.Today.AddDays(-30);
            deDateTo.DateTime = DateTime.Today;
            radPosted.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("1", "已审核"), new RadioGroupItem("0", "未审核"), new RadioGroupItem("", "全部") });
            radPosted.Properties.Columns = 3;
            // Index 2 is the "all" item, whose value is empty, so by default no Posted criterion
            // is added.
            radPosted.SelectedIndex = 2;
            radPosted.SetBounds(80, 70, 250, 26);
            this.Controls.AddRange(new Control[] { chkDateFrom, chkDateTo, radPosted });
        }

        public DataSet FilterData { get; set; }
        public string ModuleID { get; set; }
        public string UserID { get; set; }

        /// <summary>
        /// The criteria as a filter DataSet; empty fields and unchecked dates add none.
        /// </summary>
        public DataSet GetFilter()
        {
            FilterData = BusinessCommon.GetFilterDataSet();
            DataTable dt = FilterData.Tables[0];
            // Text is trimmed first, so a box holding only spaces adds no criterion.
            if (txtBillNo.Text.Trim() != "") BusinessCommon.AddFilter("BillNo", txtBillNo.Text.Trim(), dt);
            if (txtManualID.Text.Trim() != "") BusinessCommon.AddFilter("ManualID", txtManualID.Text.Trim(), dt);
            // Dates go out as yyyy-MM-dd text. Find parses them back and compares whole days
            // inclusively, so the time part of the editor is dropped.
            if (chkDateFrom.Checked) BusinessCommon.AddFilter("BillDateBegin", deDateFrom.DateTime.ToString("yyyy-MM-dd"), dt);
            if (chkDateTo.Checked) BusinessCommon.AddFilter("BillDateEnd", deDateTo.DateTime.ToString("yyyy-MM-dd"), dt);
            // The index is tested rather than the value: index 0 sends "1" and index 1 sends "0",
            // which Find's GetFlag reads as true and false.
            if (radPosted.SelectedIndex == 0 || radPosted.SelectedIndex == 1) BusinessCommon.AddFilter("Posted", radPosted.EditValue.ToString(), dt);
            return FilterData;
        }

        /// <summary>
        /// The label takes 65 px from left and the editor starts 70 px further, 140 px wide; e.g.
        /// left 10 gives a label at 10–75 and an editor at 80–220.
        /// </summary>
        private void AddEditor(string caption, Control editor, int left, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label.SetBounds(left, top, 65, 20);
            editor.SetBounds(left + 70, top, 140, 20);
            this.Controls.Add(label);
            this.Controls.Add(editor);
        }
    }
}
