/*
 * Builds its layout in code: a filter box over a read-only grid, with OK and Cancel. On load the
 * grid binds FilterTable and the box takes FilterValueID. After that, each text change rebuilds
 * the grid's ActiveFilterString through the virtual FilterExpression, which subclasses widen. OK,
 * Enter (through AcceptButton) and a double-click on the grid all go to btnOK_Click, which closes
 * the form only when a row is focused.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Windows;

namespace Regent.Pos
{
    /// <summary>
    /// Lists FilterTable, narrowed to the rows whose FilterFieldID holds the typed text (first
    /// filled with FilterValueID); OK returns the focused row in DataRowReturn.
    /// </summary>
    public class FormFilterTable : FormDialogRegent
    {
        protected LabelRegent lblFilter = new LabelRegent();
        protected TextEdit txtFilter = new TextEdit();
        protected GridControl gridControl = new GridControl();
        protected GridView gridView = new GridView();
        protected SimpleButton btnOK = new SimpleButton();
        protected SimpleButton btnCancel = new SimpleButton();

        public FormFilterTable()
        {
            lblFilter.SetBounds(8, 11, 90, 20);
            txtFilter.SetBounds(100, 8, 250, 20);
            txtFilter.Name = "txtFilter";
            // Refilters on every keystroke, with the text trimmed, so leading or trailing spaces
            // never narrow the list.
            txtFilter.TextChanged += delegate { gridView.ActiveFilterString = FilterExpression(txtFilter.Text.Trim()); };
            gridControl.SetBounds(8, 36, 470, 300);
            gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            // A double-click on the grid acts as OK and picks the focused row.
            gridControl.DoubleClick += btnOK_Click;
            btnOK.Text = "确定";
            btnOK.Name = "btnOK";
            btnOK.SetBounds(318, 344, 75, 26);
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Click += btnOK_Click;
            btnCancel.Text = "取消";
            btnCancel.SetBounds(403, 344, 75, 26);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // Cancel closes through its DialogResult alone, so DataRowReturn keeps whatever value
            // it had.
            btnCancel.DialogResult = DialogResult.Cancel;
            this.ClientSize = new System.Drawing.Size(486, 378);
            this.Controls.AddRange(new Control[] { lblFilter, txtFilter, gridControl, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        public string FormID { get; set; }
        public string FilterFieldID { get; set; }
        public string FilterValueID { get; set; }
        public DataTable FilterTable { get; set; }
        public DataRow DataRowReturn { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            gridControl.DataSource = FilterTable;
            // Shows the preset value and applies it at once, so the grid opens already narrowed.
            // The explicit refilter also covers a text that did not change, where TextChanged may
            // not fire.
            txtFilter.Text = FilterValueID;
            gridView.ActiveFilterString = FilterExpression(txtFilter.Text.Trim());
        }

        protected virtual string FilterExpression(string text)
        {
            // Blank text clears the filter; any other text gives a single LIKE test on
            // FilterFieldID.
            return text == "" ? "" : Like(FilterFieldID, text);
        }

        /// <summary>
        /// A RowFilter test for field containing text, with the filter's wildcards and quotes
        /// escaped.
        /// </summary>
        protected static string Like(string field, string text)
        {
            // Quotes are doubled, then brackets, asterisks and percent signs are wrapped in
            // brackets. For example, field GoodsID with text a'b% gives [GoodsID] LIKE
            // '%a''b[%]%'.
            return string.Format("[{0}] LIKE '%{1}%'", field, Regex.Replace(text.Replace("'", "''"), @"[\[\]\*%]", "[$0]"));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no focused data row the result is null and the dialog stays open, so OK on an
            // empty list does nothing.
            DataRowReturn = gridView.GetFocusedDataRow();
            if (DataRowReturn != null) this.DialogResult = DialogResult.OK;
        }
    }
}
