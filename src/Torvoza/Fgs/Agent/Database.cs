using System.Configuration;
using System.Data;
using Npgsql;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// Runs SQL against the PostgreSQL database that takes the place of the application server's
    /// database. The connection string is the setting "MarketPlaceDiscount" of the App.config.
    /// Values are passed as parameters @p0, @p1, … in the order given.
    /// </summary>
    internal static class Database
    {
        public static NpgsqlConnection Open()
        {
            NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["MarketPlaceDiscount"].ConnectionString);
            connection.Open();
            return connection;
        }

        public static NpgsqlCommand Command(NpgsqlConnection connection, string sql, params object[] args)
        {
            NpgsqlCommand command = new NpgsqlCommand(sql, connection);
            for (int i = 0; i < args.Length; i++)
            {
                command.Parameters.AddWithValue("p" + i, args[i] ?? System.DBNull.Value);
            }
            return command;
        }

        public static DataTable Query(string sql, params object[] args)
        {
            using (NpgsqlConnection connection = Open())
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(Command(connection, sql, args)))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        public static int Execute(string sql, params object[] args)
        {
            using (NpgsqlConnection connection = Open())
            {
                return Command(connection, sql, args).ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (NpgsqlConnection connection = Open())
            {
                return Command(connection, sql, args).ExecuteScalar();
            }
        }

        /// <summary>
        /// Quotes an identifier taken from the schema (double quotes, inner quotes doubled).
        /// </summary>
        public static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// The quoted schema names { table, column } of the column a caller names (letter case
        /// aside); throws when the schema has no such column, so no caller's name reaches SQL.
        /// </summary>
        public static string[] SchemaColumn(NpgsqlConnection connection, string table, string field)
        {
            string sql = "SELECT table_name, column_name FROM information_schema.columns WHERE table_schema = current_schema()"
                + " AND lower(table_name) = lower(@p0) AND lower(column_name) = lower(@p1)"
                + " ORDER BY table_name = @p0 DESC, column_name = @p1 DESC";
            using (NpgsqlDataReader reader = Command(connection, sql, table ?? "", field ?? "").ExecuteReader())
            {
                if (!reader.Read())
                {
                    throw new System.ArgumentException("No column " + table + "." + field + " in the database.");
                }
                return new string[] { Quote(reader.GetString(0)), Quote(reader.GetString(1)) };
            }
        }
    }
}
