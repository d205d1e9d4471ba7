using System;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Fault sent by the server in the body of an error reply; read from the body with JsonConvert.
    /// </summary>
    /// <remarks>
    /// Only the members marked for JSON are read, so a body in another shape still deserializes and leaves
    /// <see cref="Message"/> null.
    /// </remarks>
    [JsonObject(MemberSerialization.OptIn)]
    public class TorvonixFaultException : Exception
    {
        [JsonProperty(PropertyName = "Message")]
        private string _message;

        /// <summary>
        /// Gets the fault message; null when the body did not carry one.
        /// </summary>
        public override string Message => _message;

        /// <summary>
        /// Gets this fault as the <see cref="FaultException"/> thrown to the callers.
        /// </summary>
        public FaultException GetAsFaultException()
        {
            return new FaultException(Message);
        }
    }
}
