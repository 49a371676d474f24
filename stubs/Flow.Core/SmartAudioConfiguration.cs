// Stand-in for the Flow host's library Flow.Core: only the members that the skin and FlowHost call.
namespace Flow.Core
{
    /// <summary>
    /// The host's configuration; the host sets it at start.
    /// </summary>
    public class SmartAudioConfiguration
    {
        static readonly SmartAudioConfiguration _instance = new SmartAudioConfiguration();

        public static SmartAudioConfiguration Instance
        {
            get { return _instance; }
        }

        public bool SliceGuiEnabled { get; set; }
    }
}
