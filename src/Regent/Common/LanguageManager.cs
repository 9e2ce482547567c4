using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Fgs.Agent;

namespace Regent.Common
{
    /// <summary>
    /// Texts of the user interface, kept in the Language table by module and item.
    /// </summary>
    public static class LanguageManager
    {
        public static string GetLanguage(string moduleID, string itemID)
        {
            return GetLanguage(moduleID, itemID, "");
        }

        /// <summary>
        /// The caption stored for the module and item, else text.
        /// </summary>
        public static string GetLanguage(string moduleID, string itemID, string text)
        {
            DataTable table = Database.Query("SELECT \"Caption\" FROM \"Language\" WHERE \"Module_ID\" = @p0 AND \"Item_ID\" = @p1", moduleID, itemID);
            return table.Rows.Count > 0 ? table.Rows[0][0].ToString() : text;
        }

        /// <summary>
        /// Captions the columns named in captions; with hideOthers every other column is hidden.
        /// </summary>
        public static void GridViewSetCaption(GridView view, string language, Dictionary<string, string> captions, bool hideOthers)
        {
            foreach (GridColumn column in view.Columns)
            {
                if (captions.ContainsKey(column.FieldName))
                {
                    column.Caption = captions[column.FieldName];
                    column.Visible = true;
                }
                else if (hideOthers)
                {
                    column.Visible = false;
                }
            }
        }
    }
}
