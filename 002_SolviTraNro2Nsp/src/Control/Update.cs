namespace SolviTra.Control
{
    /// <summary>
    /// What the caller that found an update hands to UpdateDialog and WhatsNew.
    /// </summary>
    public static class Update
    {
        /// <summary>
        /// The text UpdateDialog shows.
        /// </summary>
        public static string MessageOutput = "";
        /// <summary>
        /// The version offered; UpdateDialog saves it as skippedVersion.
        /// </summary>
        public static string currentUpdateVersion = "";
        /// <summary>
        /// What WhatsNew shows.
        /// </summary>
        public static string WhatsNewOutput = "";
    }
}
