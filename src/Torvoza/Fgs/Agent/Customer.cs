using System.Collections.Generic;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// Stores (channels).
    /// </summary>
    public static class Customer
    {
        /// <summary>
        /// Stores with columns Customer_ID, Abbrev, Customer_Na, IsAgent, Shutout, ordered by
        /// Customer_ID. Filter IDs: Shutout and IsAgent ("0"/"1"); __Userno together with
        /// IsEditRight = "1" keeps the stores that user may edit (UserCustomer). Others are ignored.
        /// </summary>
        public static DataTable Find(DataSet filterDs)
        {
            List<string> where = new List<string>();
            List<object> args = new List<object>();
            bool? shutout = Filter.GetFlag(filterDs, "Shutout");
            if (shutout.HasValue) Filter.AddWhere(where, args, "c.\"Shutout\" = {0}", shutout.Value);
            bool? isAgent = Filter.GetFlag(filterDs, "IsAgent");
            if (isAgent.HasValue) Filter.AddWhere(where, args, "c.\"IsAgent\" = {0}", isAgent.Value);
            string userID = Filter.Get(filterDs, "__Userno");
            if (userID != null && Filter.GetFlag(filterDs, "IsEditRight") == true)
            {
                Filter.AddWhere(where, args, "EXISTS (SELECT 1 FROM \"UserCustomer\" u WHERE u.\"Customer_ID\" = c.\"Customer_ID\" AND u.\"User_ID\" = {0})", userID);
            }
            string sql = "SELECT c.\"Customer_ID\", c.\"Abbrev\", c.\"Customer_Na\", c.\"IsAgent\", c.\"Shutout\" FROM \"Customer\" c"
                + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "") + " ORDER BY c.\"Customer_ID\"";
            DataTable table = Database.Query(sql, args.ToArray());
            table.TableName = "Customer";
            return table;
        }
    }
}
