using System;
using System.Data;
using DevExpress.XtraEditors;
using Torvoza.Eip;

namespace Regent.Common
{
    public static class Utility
    {
        public static DataSet GetFilterDataSet()
        {
            return BusinessCommon.GetFilterDataSet();
        }

        public static void AddFilter(string id, string data, DataTable dtFilter)
        {
            BusinessCommon.AddFilter(id, data, dtFilter);
        }

        /// <summary>
        /// True, after telling the user, when the bill date lies after the server's today.
        /// </summary>
        public static bool CheckBillDateOverNow(DateTime billDate)
        {
            if (billDate.Date > Torvoza.Fgs.Agent.Generic.GetServerDate().Date)
            {
                XtraMessageBox.Show("单据日期不能大于当前日期。", LanguageManager.GetLanguage("Common", "Message"));
                return true;
            }
            return false;
        }

        /// <summary>
        /// A search always has a start date: an unchecked start-date box is checked.
        /// </summary>
        public static void SetFindFromDateControl(DateEdit dateFrom, CheckEdit checkFrom)
        {
            if (!checkFrom.Checked) checkFrom.Checked = true;
        }
    }
}
