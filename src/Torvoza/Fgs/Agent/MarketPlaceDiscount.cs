using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// Market-place discount bills: the header MarketPlaceDiscount, one MarketPlaceDiscountCust row
    /// per store, and the goods discounts of each store row in MarketPlaceDiscountDetail.
    /// </summary>
    public static class MarketPlaceDiscount
    {
        private const string MainTable = "MarketPlaceDiscount";
        private const string CustTable = "MarketPlaceDiscountCust";
        private const string DetailTable = "MarketPlaceDiscountDetail";

        /// <summary>
        /// The bill with its store rows (+ CustomerAbbrev) and goods rows (+ Goods_Name), in tables
        /// named after the database tables; empty tables with all columns for an unknown id.
        /// </summary>
        public static DataSet SelectByID(string id)
        {
            id = (id ?? "").Trim();
            DataSet ds = new DataSet();
            AddTable(ds, MainTable, "SELECT * FROM \"MarketPlaceDiscount\" WHERE \"MarketPlaceDiscountID\" = @p0", id);
            AddTable(ds, CustTable, "SELECT c.*, cu.\"Abbrev\" AS \"CustomerAbbrev\" FROM \"MarketPlaceDiscountCust\" c"
                + " LEFT JOIN \"Customer\" cu ON cu.\"Customer_ID\" = c.\"Customer_ID\""
                + " WHERE c.\"MarketPlaceDiscountID\" = @p0 ORDER BY c.\"MarketPlaceDiscountCustID\"", id);
            AddTable(ds, DetailTable, "SELECT d.*, g.\"Goods_Name\" FROM \"MarketPlaceDiscountDetail\" d"
                + " JOIN \"MarketPlaceDiscountCust\" c ON c.\"MarketPlaceDiscountCustID\" = d.\"MarketPlaceDiscountCustID\""
                + " LEFT JOIN \"Goods\" g ON g.\"Goods_No\" = d.\"Goods_No\""
                + " WHERE c.\"MarketPlaceDiscountID\" = @p0 ORDER BY d.\"AutoID\"", id);
            return ds;
        }

        /// <summary>
        /// Tables[0] (MarketPlaceDiscount) is the list of bill headers, ordered by number. Filter IDs:
        /// MarketPlaceDiscountID (exact), BillNo and ManualID (contained, ignoring case),
        /// BillDateBegin and BillDateEnd (inclusive), Posted ("1"/"0"). Empty or unknown ones are
        /// ignored.
        /// </summary>
        public static DataSet Find(DataSet filterDs)
        {
            List<string> where = new List<string>();
            List<object> args = new List<object>();
            string value = Filter.Get(filterDs, "MarketPlaceDiscountID");
            if (value != null) Filter.AddWhere(where, args, "\"MarketPlaceDiscountID\" = {0}", value);
            value = Filter.Get(filterDs, "BillNo");
            if (value != null) Filter.AddWhere(where, args, "strpos(upper(\"MarketPlaceDiscountID\"), upper({0})) > 0", value);
            value = Filter.Get(filterDs, "ManualID");
            if (value != null) Filter.AddWhere(where, args, "strpos(upper(\"Manual_ID\"), upper({0})) > 0", value);
            value = Filter.Get(filterDs, "BillDateBegin");
            if (value != null) Filter.AddWhere(where, args, "\"MarketPlaceDiscountDate\" >= {0}::date", DateTime.Parse(value).Date);
            value = Filter.Get(filterDs, "BillDateEnd");
            if (value != null) Filter.AddWhere(where, args, "\"MarketPlaceDiscountDate\" <= {0}::date", DateTime.Parse(value).Date);
            bool? posted = Filter.GetFlag(filterDs, "Posted");
            if (posted.HasValue) Filter.AddWhere(where, args, "\"Posted\" = {0}", posted.Value);

            DataSet ds = new DataSet();
            AddTable(ds, MainTable, "SELECT * FROM \"MarketPlaceDiscount\""
                + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "") + " ORDER BY \"MarketPlaceDiscountID\"", args.ToArray());
            return ds;
        }

        /// <summary>
        /// Saves the bill in ds (rows arrive Unchanged) in one transaction and returns its number.
        /// New bill: the number is taken now; the header's id is a placeholder, replaced as the
        /// prefix of store row ids in store and goods rows; Input_Date defaults to now, Posted is
        /// false. Modify: the header of billNo is updated and its store and goods rows replaced.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string billNo, string userID)
        {
            DataRow header = FirstRow(ds.Tables[MainTable]);
            string placeholder = Convert.ToString(Value(header, "MarketPlaceDiscountID")).Trim();
            string id = (billNo ?? "").Trim();
            if (isModify && id.Length == 0) id = placeholder;

            using (NpgsqlConnection connection = Database.Open())
            using (NpgsqlTransaction transaction = connection.BeginTransaction())
            {
                if (isModify)
                {
                    Database.Command(connection, "UPDATE \"MarketPlaceDiscount\" SET \"Manual_ID\" = @p1, \"MarketPlaceDiscountDate\" = @p2::date,"
                        + " \"Remark\" = @p3, \"Modi_Operator\" = @p4, \"Modi_Date\" = @p5::timestamp WHERE \"MarketPlaceDiscountID\" = @p0",
                        id, Value(header, "Manual_ID"), Value(header, "MarketPlaceDiscountDate"), Value(header, "Remark"),
                        Value(header, "Modi_Operator"), Value(header, "Modi_Date")).ExecuteNonQuery();
                    Database.Command(connection, "DELETE FROM \"MarketPlaceDiscountDetail\" WHERE \"MarketPlaceDiscountCustID\" IN"
                        + " (SELECT \"MarketPlaceDiscountCustID\" FROM \"MarketPlaceDiscountCust\" WHERE \"MarketPlaceDiscountID\" = @p0)", id).ExecuteNonQuery();
                    Database.Command(connection, "DELETE FROM \"MarketPlaceDiscountCust\" WHERE \"MarketPlaceDiscountID\" = @p0", id).ExecuteNonQuery();
                    placeholder = "";
                }
                else
                {
                    // The lock keeps two saves from taking the same number.
                    Database.Command(connection, "LOCK TABLE \"MarketPlaceDiscount\" IN SHARE ROW EXCLUSIVE MODE").ExecuteNonQuery();
                    id = Generic.NewBillNo(connection, "M", MainTable, "MarketPlaceDiscountID");
                    Database.Command(connection, "INSERT INTO \"MarketPlaceDiscount\" (\"MarketPlaceDiscountID\", \"MarketPlaceDiscountDate\", \"Manual_ID\","
                        + " \"Input_Date\", \"Operator\", \"Posted\", \"Remark\", \"Modi_Operator\", \"Modi_Date\")"
                        + " VALUES (@p0, @p1::date, @p2, COALESCE(@p3::timestamp, localtimestamp), @p4, false, @p5, @p6, @p7::timestamp)",
                        id, Value(header, "MarketPlaceDiscountDate"), Value(header, "Manual_ID"), Value(header, "Input_Date"),
                        Value(header, "Operator"), Value(header, "Remark"), Value(header, "Modi_Operator"), Value(header, "Modi_Date")).ExecuteNonQuery();
                }

                foreach (DataRow row in Rows(ds.Tables[CustTable]))
                {
                    string custID = NewCustID(Value(row, "MarketPlaceDiscountCustID"), placeholder, id);
                    Database.Command(connection, "INSERT INTO \"MarketPlaceDiscountCust\" (\"MarketPlaceDiscountCustID\", \"MarketPlaceDiscountID\", \"Customer_ID\","
                        + " \"TakeEffectDt\", \"LapseDate\", \"ExecuteStatus\") VALUES (@p0, @p1, @p2, @p3::date, @p4::date, @p5::text)",
                        custID, id, Value(row, "Customer_ID"), Value(row, "TakeEffectDt"), Value(row, "LapseDate"), Value(row, "ExecuteStatus")).ExecuteNonQuery();
                }
                foreach (DataRow row in Rows(ds.Tables[DetailTable]))
                {
                    Database.Command(connection, "INSERT INTO \"MarketPlaceDiscountDetail\" (\"MarketPlaceDiscountCustID\", \"Goods_No\", \"Discount\")"
                        + " VALUES (@p0, @p1, @p2::numeric)", NewCustID(Value(row, "MarketPlaceDiscountCustID"), placeholder, id), Value(row, "Goods_No"), Value(row, "Discount")).ExecuteNonQuery();
                }
                transaction.Commit();
            }
            return id;
        }

        /// <summary>
        /// Approves the bill: Posted, PostedDate = the database clock, PostUser = userID.
        /// </summary>
        public static void Post(string id, string userID)
        {
            Database.Execute("UPDATE \"MarketPlaceDiscount\" SET \"Posted\" = true, \"PostedDate\" = localtimestamp, \"PostUser\" = @p1"
                + " WHERE \"MarketPlaceDiscountID\" = @p0", (id ?? "").Trim(), userID);
        }

        /// <summary>
        /// Deletes the bill with its store and goods rows.
        /// </summary>
        public static void DeleteByID(string id, string userID)
        {
            id = (id ?? "").Trim();
            using (NpgsqlConnection connection = Database.Open())
            using (NpgsqlTransaction transaction = connection.BeginTransaction())
            {
                Database.Command(connection, "DELETE FROM \"MarketPlaceDiscountDetail\" WHERE \"MarketPlaceDiscountCustID\" IN"
                    + " (SELECT \"MarketPlaceDiscountCustID\" FROM \"MarketPlaceDiscountCust\" WHERE \"MarketPlaceDiscountID\" = @p0)", id).ExecuteNonQuery();
                Database.Command(connection, "DELETE FROM \"MarketPlaceDiscountCust\" WHERE \"MarketPlaceDiscountID\" = @p0", id).ExecuteNonQuery();
                Database.Command(connection, "DELETE FROM \"MarketPlaceDiscount\" WHERE \"MarketPlaceDiscountID\" = @p0", id).ExecuteNonQuery();
                transaction.Commit();
            }
        }

        private static void AddTable(DataSet ds, string name, string sql, params object[] args)
        {
            DataTable table = Database.Query(sql, args);
            table.TableName = name;
            ds.Tables.Add(table);
        }

        /// <summary>
        /// The rows of table that are not deleted; none when the table is missing.
        /// </summary>
        private static IEnumerable<DataRow> Rows(DataTable table)
        {
            if (table == null) yield break;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted) yield return row;
            }
        }

        private static DataRow FirstRow(DataTable table)
        {
            foreach (DataRow row in Rows(table)) return row;
            return null;
        }

        /// <summary>
        /// The row's value of column, DBNull when the table has no such column.
        /// </summary>
        private static object Value(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? row[column] : DBNull.Value;
        }

        /// <summary>
        /// A store row id with the placeholder prefix replaced by the bill number.
        /// </summary>
        private static string NewCustID(object custID, string placeholder, string id)
        {
            string value = Convert.ToString(custID).Trim();
            if (placeholder.Length > 0 && value.StartsWith(placeholder, StringComparison.Ordinal))
            {
                return id + value.Substring(placeholder.Length);
            }
            return value;
        }
    }
}
