namespace Torvoza.Common
{
    /// <summary>
    /// Set by the shell at login.
    /// </summary>
    public static class GlobalObject
    {
        public static string UserID { get; set; } = "";
    }
}
