// Stand-in for the Flow host's library Flow.Core: only the members that the skin and FlowHost call.
using System;
using System.Collections.Generic;

namespace Flow.Core.Mediator
{
    /// <summary>
    /// Hands each message that the host sends to every callback registered under its key.
    /// </summary>
    public class AudioMediator
    {
        static readonly AudioMediator _instance = new AudioMediator();

        readonly Dictionary<Messages, List<Action<object>>> _callbacks = new Dictionary<Messages, List<Action<object>>>();

        public static AudioMediator Instance
        {
            get { return _instance; }
        }

        public void Register(Messages message, Action<object> callback)
        {
            List<Action<object>> callbacks;
            if (!_callbacks.TryGetValue(message, out callbacks)) {
                callbacks = new List<Action<object>>();
                _callbacks.Add(message, callbacks);
            }
            callbacks.Add(callback);
        }

        public void NotifyColleagues(Messages message, object param)
        {
            List<Action<object>> callbacks;
            if (_callbacks.TryGetValue(message, out callbacks)) {
                foreach (Action<object> callback in callbacks) {
                    callback(param);
                }
            }
        }
    }
}
