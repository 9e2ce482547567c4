using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Fgs.Agent;

namespace DataAgent
{
    public static class PropertisManager
    {
        /// <summary>
        /// Applies the column order and widths saved in GridLayout for this form, user and view;
        /// with none saved the grid stays as it is.
        /// </summary>
        public static void GetGridViewPropertis(string formID, string userID, GridView view, string viewName)
        {
            DataTable layout = Database.Query("SELECT \"FieldName\", \"VisibleIndex\", \"Width\" FROM \"GridLayout\""
                + " WHERE \"Form_ID\" = @p0 AND \"User_ID\" = @p1 AND \"GridView_ID\" = @p2 ORDER BY \"VisibleIndex\"", formID, userID, viewName);
            foreach (DataRow row in layout.Rows)
            {
                GridColumn column = view.Columns[row["FieldName"].ToString()];
                if (column == null) continue;
                if (row["VisibleIndex"] != System.DBNull.Value) column.VisibleIndex = (int)row["VisibleIndex"];
                if (row["Width"] != System.DBNull.Value) column.Width = (int)row["Width"];
            }
        }
    }
}
