using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects
{
    /// <summary>
    /// Represents an input for the SendMail operation.
    /// </summary>
    public class SendMailInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the mail to be sent
        /// </summary>
        public TorvonixMail TorvonixMail { get; set; }

        /// <summary>
        /// Method that Calls SendMail method of Proxy UtilitiesClient class.
        /// </summary>
        /// <returns>SendMailOutput</returns>
        public SendMailOutput SendMailSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.UtilitiesClient();

            // TorvonixMail is sent without a null check. This blocks until the service replies, and
            // errors propagate.
            return proxy.SendMail(this);
        }
    }
}
