using System;
using System.Data;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;

namespace Torvoza.Common
{
    public static class AccessRightManager
    {
        /// <summary>
        /// Takes from the toolbar every item the logged-in user holds no UserRight for on the
        /// module, so it stays disabled.
        /// </summary>
        public static void SetAccessRight(ToolbarManager toolbar, string moduleID)
        {
            DataTable rights = Database.Query("SELECT \"Right_ID\" FROM \"UserRight\" WHERE \"User_ID\" = @p0 AND \"Module_ID\" = @p1", GlobalObject.UserID, moduleID);
            foreach (ToolbarItems item in Enum.GetValues(typeof(ToolbarItems)))
            {
                toolbar.SetAccessRight(item, rights.Select("Right_ID = '" + item + "'").Length > 0);
            }
        }
    }
}
