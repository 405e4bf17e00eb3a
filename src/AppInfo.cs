namespace Dalrilia.Common
{
    /// <summary>
    /// Summary description for AppInfo.
    /// </summary>
    public static class AppInfo
    {
        public static string EnglishLocal { get { return "en-GB"; } }
        /// <summary>
        /// Settable at run time; nothing here assigns it, so it stays null until a caller does.
        /// </summary>
        public static string Local { get; set; }
    }
}
