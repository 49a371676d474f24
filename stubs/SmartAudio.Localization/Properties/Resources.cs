// Stand-in for the Flow host's library SmartAudio.Localization: only the strings that the skin calls.
using System.Resources;

namespace SmartAudio.Localization.Properties
{
    /// <summary>
    /// Reads the strings of Resources.resx, as the resx designer writes it.
    /// </summary>
    public class Resources
    {
        static readonly ResourceManager resourceMan = new ResourceManager("SmartAudio.Localization.Properties.Resources", typeof(Resources).Assembly);

        public static string About
        {
            get { return resourceMan.GetString("About"); }
        }

        public static string AudioSoftwareVersion
        {
            get { return resourceMan.GetString("AudioSoftwareVersion"); }
        }

        public static string FlowSoftwareVersionString
        {
            get { return resourceMan.GetString("FlowSoftwareVersionString"); }
        }
    }
}
