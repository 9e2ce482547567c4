using System;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Npgsql;
using Regent.Common;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// What the bill forms share: filter DataSets, messages, the approved check, the status bar,
    /// list upkeep and the operation log.
    /// </summary>
    public static class BusinessCommon
    {
        private static readonly string[] OperatInfoFields = { "Operator", "Input_Date", "PostUser", "PostedDate" };
        private static readonly string[] OperatInfoCaptions = { "录入人:", "录入日期:", "审核人:", "审核日期:" };

        /// <summary>
        /// A filter DataSet: one table of string columns ID and Data, one row a criterion.
        /// </summary>
        public static DataSet GetFilterDataSet()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Filter");
            dt.Columns.Add("ID", typeof(string));
            dt.Columns.Add("Data", typeof(string));
            return ds;
        }

        public static void AddFilter(string id, string data, DataTable dtFilter)
        {
            dtFilter.Rows.Add(id, data);
        }

        public static void ShowMessage(string text, string caption)
        {
            XtraMessageBox.Show(text, caption);
        }

        /// <summary>
        /// True when the bill's approved flag is as posted says (an unknown bill passes); else
        /// the user is told and the answer is false.
        /// </summary>
        public static bool BillCheckIsPosed(string table, string keyField, string id, bool posted)
        {
            object value;
            using (NpgsqlConnection connection = Database.Open())
            {
                string[] key = Database.SchemaColumn(connection, table, keyField);
                value = Database.Command(connection, string.Format("SELECT \"Posted\" FROM {0} WHERE {1} = @p0", key[0], key[1]), id.Trim()).ExecuteScalar();
            }
            if (value == null || value == DBNull.Value || Convert.ToBoolean(value) == posted) return true;
            ShowMessage(posted ? "该单据未审核。" : "该单据已审核，不能操作。", LanguageManager.GetLanguage("Common", "Message"));
            return false;
        }

        /// <summary>
        /// Puts the operator, input date, approver and approval date items on the status bar.
        /// </summary>
        public static void BillInitStatusBar(ToolbarManager toolbar, Bar bar)
        {
            foreach (string caption in OperatInfoCaptions)
            {
                BarItem item = new BarItem();
                item.Caption = caption;
                bar.AddItem(item);
            }
        }

        /// <summary>
        /// Shows the operation info of the bill in mainTable's first row on the status bar; the
        /// approver items only with showPosted.
        /// </summary>
        public static void BillShowOperatInfo(ToolbarManager toolbar, DataTable mainTable, FormBill.EditStatus status, bool showPosted)
        {
            DataRow row = mainTable.Rows.Count > 0 ? mainTable.Rows[0] : null;
            for (int i = 0; i < (showPosted ? 4 : 2); i++)
            {
                string value = row != null && mainTable.Columns.Contains(OperatInfoFields[i]) ? ConvertService.ConvertToString(row[OperatInfoFields[i]]) : "";
                toolbar.StatusBar.ItemLinks[i].Item.Caption = OperatInfoCaptions[i] + value;
            }
        }

        public static void SetModi_OperatorAndDate(DataRow row)
        {
            if (row.Table.Columns.Contains("Modi_Operator")) row["Modi_Operator"] = GlobalObject.UserID;
            if (row.Table.Columns.Contains("Modi_Date")) row["Modi_Date"] = Generic.GetServerDate();
        }

        /// <summary>
        /// The list with a row for the new bill holding values in fields; a new table of those
        /// fields when list is null.
        /// </summary>
        public static DataTable BillListAddNewRow(DataTable list, string id, string keyField, Type agentType, string[] fields, object[] values)
        {
            if (list == null)
            {
                list = new DataTable();
                for (int i = 0; i < fields.Length; i++) list.Columns.Add(fields[i], values[i] == null ? typeof(string) : values[i].GetType());
            }
            DataRow row = list.NewRow();
            for (int i = 0; i < fields.Length; i++)
            {
                if (list.Columns.Contains(fields[i])) row[fields[i]] = values[i] ?? DBNull.Value;
            }
            row[keyField] = id;
            list.Rows.Add(row);
            return list;
        }

        public static void SetGirdViewFocusRow(GridView view, string field, string value)
        {
            int handle = FindRowHandle(view, field, value);
            if (handle >= 0) view.FocusedRowHandle = handle;
        }

        public static void DeleteListRow(GridView view, string field, string value)
        {
            int handle = FindRowHandle(view, field, value);
            if (handle < 0) return;
            DataRow row = view.GetDataRow(handle);
            row.Table.Rows.Remove(row);
        }

        public static void RecordOperateLogData(int kind, string fileName, string moduleName, string action, string billNo, string remark)
        {
            Database.Execute("INSERT INTO \"OperateLog\" (\"Log_Time\", \"User_ID\", \"Kind\", \"FileName\", \"ModuleName\", \"Action\", \"Bill_ID\", \"Remark\")"
                + " VALUES (localtimestamp, @p0, @p1, @p2, @p3, @p4, @p5, @p6)", GlobalObject.UserID, kind, fileName, moduleName, action, billNo, remark);
        }

        private static int FindRowHandle(GridView view, string field, string value)
        {
            for (int i = 0; i < view.RowCount; i++)
            {
                if (ConvertService.ConvertToString(view.GetDataRow(i)[field]).Trim() == value.Trim()) return i;
            }
            return -1;
        }
    }
}
