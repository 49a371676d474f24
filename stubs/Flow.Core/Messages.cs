// Stand-in for the Flow host's library Flow.Core: only the members that the skin and FlowHost call.
namespace Flow.Core
{
    /// <summary>
    /// Keys of the messages that the host sends through AudioMediator.
    /// </summary>
    public enum Messages
    {
        HIGHCONTRASTSETTING
    }
}
