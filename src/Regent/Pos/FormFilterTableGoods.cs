using Regent.Generic;
using Torvoza.Fgs.Agent;

namespace Regent.Pos
{
    /// <summary>
    /// Picks one goods, searched by its code or its mnemonic; the row returned has GoodsID.
    /// </summary>
    public class FormFilterTableGoods : FormFilterTable
    {
        public FormFilterTableGoods(GlobalRegent globalRegent)
        {
            FilterFieldID = "GoodsID";
            FilterTable = Database.Query("SELECT \"Goods_No\" AS \"GoodsID\", \"Goods_Name\" AS \"GoodsName\", \"Mnemonic\" FROM \"Goods\" ORDER BY 1");
        }

        public string FilterTagID
        {
            get { return lblFilter.Text; }
            set { lblFilter.Text = value; }
        }

        protected override string FilterExpression(string text)
        {
            return text == "" ? "" : Like(FilterFieldID, text) + " OR " + Like("Mnemonic", text);
        }
    }
}
