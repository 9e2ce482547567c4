namespace Regent.Generic
{
    /// <summary>
    /// Login state that the shell sets when a user signs in: agent mode and the user's number.
    /// </summary>
    public class GlobalRegent
    {
        public static bool IsAgentMode { get; set; }
        public static string StaticUserID { get; set; } = "";
        public static GlobalRegent GlobalRegentObject { get; set; } = new GlobalRegent();
        public string UserID { get; set; } = "";
    }
}
