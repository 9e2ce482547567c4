using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Controls
{
    /// <summary>
    /// Picks several rows of SelectProperties.DataSource in a checked list opened by the button;
    /// the text lists the keys of the rows picked.
    /// </summary>
    public class ButtonEditMultiSelect : ButtonEdit
    {
        public ButtonEditMultiSelect()
        {
            SelectProperties = new MultiSelectProperties();
            this.ButtonClick += delegate { ShowSelect(); };
        }

        public string Caption { get; set; }
        public MultiSelectProperties SelectProperties { get; private set; }

        private void ShowSelect()
        {
            DataTable table = SelectProperties.DataSource;
            if (table == null) return;
            CheckedListBox list = new CheckedListBox();
            list.CheckOnClick = true;
            foreach (DataRow row in table.Rows)
            {
                list.Items.Add(row[SelectProperties.KeyField] + " " + row[SelectProperties.DisplayField], SelectProperties.Selected.Contains(row));
            }
            if (!PickDialog.Show(Caption, list)) return;
            SelectProperties.Selected.Clear();
            List<string> keys = new List<string>();
            foreach (int index in list.CheckedIndices)
            {
                SelectProperties.Selected.Add(table.Rows[index]);
                keys.Add(table.Rows[index][SelectProperties.KeyField].ToString());
            }
            this.Text = string.Join(",", keys);
        }
    }

    public class MultiSelectProperties
    {
        internal readonly List<DataRow> Selected = new List<DataRow>();

        public DataTable DataSource { get; set; }
        public string KeyField { get; set; }
        public string DisplayField { get; set; }

        /// <summary>
        /// The rows picked (selected true) or those not picked (false), in a table of their own.
        /// </summary>
        public DataTable GetSelectedDataTable(bool selected)
        {
            DataTable result = DataSource.Clone();
            foreach (DataRow row in DataSource.Rows)
            {
                if (Selected.Contains(row) == selected) result.ImportRow(row);
            }
            return result;
        }
    }
}
