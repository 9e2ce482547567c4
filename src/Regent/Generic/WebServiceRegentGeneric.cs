using System.Data;
using Torvoza.Fgs.Agent;

namespace Regent.Generic
{
    /// <summary>
    /// Goods lookups of the generic server service. ReturnID tells the caller whether the last
    /// lookup found its goods (1) or not (0).
    /// </summary>
    public class WebServiceRegentGeneric
    {
        public int ReturnID { get; private set; }

        public bool IsExistGoods(string userID, string goodsNo)
        {
            return Database.Query("SELECT 1 FROM \"Goods\" WHERE upper(\"Goods_No\") = upper(@p0)", goodsNo.Trim()).Rows.Count > 0;
        }

        public RegentGeneric.WsRegentGeneric.Goods GetGoods2(string goodsNo, string shopID)
        {
            RegentGeneric.WsRegentGeneric.Goods goods = new RegentGeneric.WsRegentGeneric.Goods();
            DataTable table = Database.Query("SELECT \"Goods_Name\" FROM \"Goods\" WHERE upper(\"Goods_No\") = upper(@p0)", goodsNo.Trim());
            ReturnID = table.Rows.Count;
            if (ReturnID > 0) goods.GoodsName = GenericObject.ConvertToString(table.Rows[0][0]);
            return goods;
        }

        /// <summary>
        /// Index in table.Rows of the first row, not deleted, whose fields hold the values
        /// (compared as trimmed text); -1 when there is none.
        /// </summary>
        public int LocateRowByMultipleValues(DataTable table, string[] fields, string[] values)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                bool same = true;
                for (int j = 0; j < fields.Length && same; j++)
                {
                    same = GenericObject.ConvertToString(row[fields[j]]).Trim() == values[j].Trim();
                }
                if (same) return i;
            }
            return -1;
        }
    }
}
