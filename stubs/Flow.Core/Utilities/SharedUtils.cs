// Stand-in for the Flow host's library Flow.Core: only the members that the skin and FlowHost call.
using System.IO;
using System.Reflection;

namespace Flow.Core.Utilities
{
    public static class SharedUtils
    {
        /// <summary>
        /// The branding name and type; the host sets them at start.
        /// </summary>
        public static string BrandingString { get; set; }
        public static int BrandingType { get; set; }

        /// <summary>
        /// The folder of the running host program.
        /// </summary>
        public static string SmartAudioFolder
        {
            get { return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location); }
        }
    }
}
