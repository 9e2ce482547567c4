using System;
using System.Data;
using System.Windows.Forms;
using Regent.FgsForms;
using Regent.Generic;
using Torvoza.Eip;

namespace Host
{
    /// <summary>
    /// Does the shell's part: signs the user in and runs the module's form; with the word "find"
    /// it shows the price-adjustment search dialog and prints its criteria after OK.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Host.exe USER [find]");
                return 2;
            }
            Torvoza.Common.GlobalObject.UserID = args[0];
            GlobalRegent.StaticUserID = args[0];
            GlobalRegent.GlobalRegentObject.UserID = args[0];
            if (args.Length > 1 && args[1] == "find")
            {
                FindAdjustPrice form = new FindAdjustPrice(GlobalRegent.GlobalRegentObject);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    foreach (DataRow row in form.FilterTable.Tables[0].Rows) Console.WriteLine(row["ID"] + "=" + row["Data"]);
                }
                return 0;
            }
            Application.Run(new MarketPlaceDiscounForm());
            return 0;
        }
    }
}
