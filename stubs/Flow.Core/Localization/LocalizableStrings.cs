// Stand-in for the Flow host's library Flow.Core: only the members that the skin and FlowHost call.
using SmartAudio.Localization.Properties;

namespace Flow.Core.Localization
{
    public static class LocalizableStrings
    {
        /// <summary>
        /// Localized strings, read from the host's string resources.
        /// </summary>
        public static class NamedStrings
        {
            public static string About
            {
                get { return Resources.About; }
            }
        }
    }
}
