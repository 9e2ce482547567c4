/*
 * Opens a checkbox tree of the stores the current user may edit and keeps the checked ones. A
 * button click runs ShowTree, which asks Customer.Find for stores and pre-checks those already in
 * SelectData. On confirmation it replaces SelectData and Text with the checked rows; otherwise
 * both stay as they were.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    /// <summary>
    /// Picks stores the user may edit, checked in a tree opened by the button (the root checks
    /// or clears them all). SelectData holds Customer_ID and Abbrev of those checked; the text
    /// lists their abbreviations.
    /// </summary>
    public class CustomerTreeButtonEdit : ButtonEdit
    {
        public CustomerTreeButtonEdit()
        {
            this.ButtonClick += delegate { ShowTree(); };
        }

        public bool AllControlStauts { get; set; }
        public bool IsByCustomerGroup { get; set; }
        public DataTable SelectData { get; set; }

        private void ShowTree()
        {
            // These criteria make Customer.Find keep stores of the current agent mode, not shut
            // out, that this user has edit rights on.
            DataSet ds = BusinessCommon.GetFilterDataSet();
            BusinessCommon.AddFilter("IsAgent", Regent.Generic.GlobalRegent.IsAgentMode ? "1" : "0", ds.Tables[0]);
            BusinessCommon.AddFilter("__Userno", GlobalObject.UserID, ds.Tables[0]);
            BusinessCommon.AddFilter("IsEditRight", "1", ds.Tables[0]);
            BusinessCommon.AddFilter("Shutout", "0", ds.Tables[0]);
            DataTable stores = Torvoza.Fgs.Agent.Customer.Find(ds);

            TreeView tree = new TreeView();
            tree.CheckBoxes = true;
            TreeNode root = tree.Nodes.Add("全部渠道");
            foreach (DataRow row in stores.Rows)
            {
                TreeNode node = root.Nodes.Add(row["Customer_ID"] + " " + row["Abbrev"]);
                node.Tag = row;
                // Apostrophes are doubled so the Select expression stays valid, e.g. O'Neil
                // becomes 'O''Neil'. A null SelectData leaves every node unchecked.
                node.Checked = SelectData != null && SelectData.Select("Customer_ID = '" + row["Customer_ID"].ToString().Replace("'", "''") + "'").Length > 0;
            }
            root.Expand();
            tree.AfterCheck += (sender, e) =>
            {
                // Only a check the user makes on the root spreads to its children. Checks set from
                // code raise AfterCheck with action Unknown, so the loop's own changes are
                // ignored.
                if (e.Node == root && e.Action != TreeViewAction.Unknown)
                {
                    foreach (TreeNode node in root.Nodes) node.Checked = root.Checked;
                }
            };
            if (!PickDialog.Show("选择渠道", tree)) return;

            // A fresh table is built each time, so none checked gives an empty table and empty
            // text rather than null. Rows keep the tree order, which is Find's Customer_ID order.
            DataTable selected = new DataTable("Customer");
            selected.Columns.Add("Customer_ID", typeof(string));
            selected.Columns.Add("Abbrev", typeof(string));
            List<string> names = new List<string>();
            foreach (TreeNode node in root.Nodes)
            {
                if (!node.Checked) continue;
                DataRow row = (DataRow)node.Tag;
                selected.Rows.Add(row["Customer_ID"], row["Abbrev"]);
                names.Add(row["Abbrev"].ToString());
            }
            SelectData = selected;
            // Abbreviations are joined with bare commas, e.g. "A,B".
            this.Text = string.Join(",", names);
        }
    }
}
