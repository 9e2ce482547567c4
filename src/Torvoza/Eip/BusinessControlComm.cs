using Torvoza.Controls;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    public static class BusinessControlComm
    {
        /// <summary>
        /// Makes the control pick goods: rows of Goods_No and Goods_Name.
        /// </summary>
        public static void InitGoodsMultiSelectControl(ButtonEditMultiSelect control, bool isSingle, object filter, bool isShowAll)
        {
            control.SelectProperties.DataSource = Database.Query("SELECT \"Goods_No\", \"Goods_Name\" FROM \"Goods\" ORDER BY 1");
            control.SelectProperties.KeyField = "Goods_No";
            control.SelectProperties.DisplayField = "Goods_Name";
        }
    }
}
