using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Common
{
    public static class GenericCommon
    {
        /// <summary>
        /// Captions the named columns; the others keep theirs.
        /// </summary>
        public static void GridViewSetCaption(GridView view, string language, string[] fields, string[] captions)
        {
            for (int i = 0; i < fields.Length; i++)
            {
                if (view.Columns[fields[i]] != null) view.Columns[fields[i]].Caption = captions[i];
            }
        }

        public static void GridViewBestFitColumns(GridView view)
        {
            view.BestFitColumns();
        }

        /// <summary>
        /// Copies every value of source whose column the target table also has.
        /// </summary>
        public static void CopyDataRowByMapping(DataRow source, DataRow target)
        {
            foreach (DataColumn column in source.Table.Columns)
            {
                if (target.Table.Columns.Contains(column.ColumnName)) target[column.ColumnName] = source[column];
            }
        }

        /// <summary>
        /// Makes the editors among controls usable (enabled) or not, labels and the controls in
        /// ignore left as they are.
        /// </summary>
        public static void SetControlStatus(Control.ControlCollection controls, bool enabled, Control[] ignore)
        {
            foreach (Control control in controls)
            {
                if (control is Label || Array.IndexOf(ignore, control) >= 0) continue;
                control.Enabled = enabled;
            }
        }
    }
}
