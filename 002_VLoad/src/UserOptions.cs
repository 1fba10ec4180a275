namespace VLoad
{
    /// <summary>
    /// The user's settings, kept as XML in %APPDATA%\VLoad\settings.xml. Neither method throws:
    /// both run at start-up, where an exception would end the program.
    /// </summary>
    public class UserOptions
    {
        /// <summary>
        /// "de" selects German; any other value English.
        /// </summary>
        public string language = "de";

        public static void SaveSettingsFile(UserOptions options, string path)
        {
            common.BaseConfigFile.Save(path, options);
        }

        /// <summary>
        /// Fills options with the settings read from path. A missing or unreadable file leaves
        /// options as it is.
        /// </summary>
        public static void LoadSettingsFile(ref UserOptions options, string path)
        {
            common.BaseConfigFile.Load(path, options);
        }
    }
}
