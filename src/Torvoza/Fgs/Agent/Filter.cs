using System;
using System.Collections.Generic;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// Reads a filter DataSet: its first table holds one criterion a row in string columns ID and
    /// Data. IDs match ignoring case, since callers write both "__Userno" and "__UserNo".
    /// </summary>
    internal static class Filter
    {
        /// <summary>
        /// The trimmed Data of the first criterion with that ID; null when there is none or it is
        /// empty.
        /// </summary>
        public static string Get(DataSet filter, string id)
        {
            if (filter == null || filter.Tables.Count == 0) return null;
            DataTable table = filter.Tables[0];
            if (!table.Columns.Contains("ID") || !table.Columns.Contains("Data")) return null;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                if (string.Equals(Convert.ToString(row["ID"]).Trim(), id, StringComparison.OrdinalIgnoreCase))
                {
                    string data = Convert.ToString(row["Data"]).Trim();
                    return data.Length == 0 ? null : data;
                }
            }
            return null;
        }

        /// <summary>
        /// A yes/no criterion: "1" or "true" gives true, "0" or "false" false, anything else null.
        /// </summary>
        public static bool? GetFlag(DataSet filter, string id)
        {
            string data = Get(filter, id);
            if (data == "1" || string.Equals(data, "true", StringComparison.OrdinalIgnoreCase)) return true;
            if (data == "0" || string.Equals(data, "false", StringComparison.OrdinalIgnoreCase)) return false;
            return null;
        }

        /// <summary>
        /// Appends a condition; {0} stands for the parameter that takes value.
        /// </summary>
        public static void AddWhere(List<string> where, List<object> args, string condition, object value)
        {
            where.Add(string.Format(condition, "@p" + args.Count));
            args.Add(value);
        }
    }
}
