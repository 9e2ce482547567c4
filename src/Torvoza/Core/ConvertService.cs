using System;

namespace Torvoza.Core
{
    public static class ConvertService
    {
        /// <summary>
        /// null and DBNull give "".
        /// </summary>
        public static string ConvertToString(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        /// <summary>
        /// null, DBNull and blank text give DateTime.MinValue.
        /// </summary>
        public static DateTime ConvertToDateTime(object value)
        {
            return ConvertToString(value).Trim() == "" ? DateTime.MinValue : Convert.ToDateTime(value);
        }
    }
}
