using System;

namespace Torvonix.MessageBus.Client
{
    /// <summary>
    /// Message bus transport configuration, sent by the server as a JSON string in the login reply.
    /// </summary>
    [Serializable]
    public class TransportConfig
    {
    }
}
