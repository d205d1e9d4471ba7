using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;
using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessObjects;
namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// LoadProtocolAttributesInput class
    /// </summary>
    public class LoadProtocolAttributesInput : BaseInput
    {
        /// <summary>
        /// Protocol Object to be loaded
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// The collections of attribution names to be loaded
        /// </summary>
        public Collection<string> AttributeNames { get; set; }

        /// <summary>
        /// Loads Protocol Attributes
        /// </summary>
        /// <returns>LoadProtocolAttributesOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.LoadProtocolAttributesOutput LoadProtocolAttributesSync()
        {
            // Each call builds its own client. The protocol and attribute names are read when the
            // call is made.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();

            // AttributeNames is sent as given. What an empty or null list loads is decided by the
            // service, not here.
            return client.LoadProtocolAttributes(this);
        }

    }
}
