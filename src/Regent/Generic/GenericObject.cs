using System.Text;

namespace Regent.Generic
{
    public static class GenericObject
    {
        public static string ConvertToString(object value)
        {
            return Torvoza.Core.ConvertService.ConvertToString(value);
        }

        /// <summary>
        /// Empty or non-numeric values give 0.
        /// </summary>
        public static int ConvertToInt(object value)
        {
            int result;
            int.TryParse(ConvertToString(value).Trim(), out result);
            return result;
        }

        /// <summary>
        /// Turns full-width characters (as typed with a Chinese input method) into their
        /// half-width forms, so "Ｓ００１" becomes "S001".
        /// </summary>
        public static string ConvertSBCCaseToDBCCase(string text)
        {
            StringBuilder builder = new StringBuilder(text);
            for (int i = 0; i < builder.Length; i++)
            {
                if (builder[i] == '\u3000') builder[i] = ' ';
                else if (builder[i] >= '\uFF01' && builder[i] <= '\uFF5E') builder[i] = (char)(builder[i] - 0xFEE0);
            }
            return builder.ToString();
        }

        /// <summary>
        /// The on-screen keyboard belongs to the shell on touch tills; this module never shows
        /// one, so there is nothing to hide or bring back here.
        /// </summary>
        public static void ScreenKeyboardHide()
        {
        }

        public static void ScreenKeyboardShow()
        {
        }
    }
}
