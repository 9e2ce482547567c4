using System;
using Npgsql;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// Server-side helpers: new bill numbers and the database clock.
    /// </summary>
    public static class Generic
    {
        /// <summary>
        /// prefix + the database's date as yyyyMMdd + a 4-digit serial one above the highest number
        /// of that form in table.field (e.g. M202601050002). extra is not used.
        /// </summary>
        public static string GetNewBillNo(string prefix, string table, string field, string extra)
        {
            using (NpgsqlConnection connection = Database.Open())
            {
                return NewBillNo(connection, prefix, table, field);
            }
        }

        /// <summary>
        /// The database clock, in the client's local time.
        /// </summary>
        public static DateTime GetServerDate()
        {
            return Convert.ToDateTime(Database.Scalar("SELECT now()"));
        }

        /// <summary>
        /// GetNewBillNo on an open connection, so Save can take the number inside its transaction.
        /// table and field must name a column of the schema; the schema's own names are used.
        /// </summary>
        internal static string NewBillNo(NpgsqlConnection connection, string prefix, string table, string field)
        {
            string[] names = Database.SchemaColumn(connection, table, field);
            string stem = (prefix ?? "") + Convert.ToString(Database.Command(connection, "SELECT to_char(localtimestamp, 'YYYYMMDD')").ExecuteScalar());
            string sql = string.Format("SELECT max(substr({0}, length(@p0) + 1)::int) FROM {1} WHERE starts_with({0}, @p0)"
                + " AND length({0}) = length(@p0) + 4 AND substr({0}, length(@p0) + 1) ~ '^[0-9]{{4}}$'", names[1], names[0]);
            object max = Database.Command(connection, sql, stem).ExecuteScalar();
            int serial = max is DBNull || max == null ? 1 : Convert.ToInt32(max) + 1;
            return stem + serial.ToString("D4");
        }
    }
}
