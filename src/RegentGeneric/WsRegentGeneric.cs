using System;

namespace RegentGeneric
{
    /// <summary>
    /// The generic server service: its clock, and the goods record its lookups return.
    /// </summary>
    public class WsRegentGeneric
    {
        public DateTime GetServerDate()
        {
            return Torvoza.Fgs.Agent.Generic.GetServerDate();
        }

        public class Goods
        {
            public string GoodsName { get; set; }
        }
    }
}
