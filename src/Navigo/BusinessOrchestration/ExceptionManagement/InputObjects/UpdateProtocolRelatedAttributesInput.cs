using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;
using Torvonix.Foundation.BusinessObjects;
namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// UpdateProtocolRelatedAttributesInput class
    /// </summary>
    public class UpdateProtocolRelatedAttributesInput : BaseInput
    {
        /// <summary>
        /// Protocol Object to be Updated
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// Attribute Collection to be Updated
        /// </summary>
        public AttributeCollection Attributes { get; set; }

        /// <summary>
        /// Updates Protocol Attribute
        /// </summary>
        /// <returns>UpdateProtocolRelatedAttributesOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.UpdateProtocolRelatedAttributesOutput UpdateProtocolRelatedAttributesSync()
        {
            // Each call builds its own client. This input has only the Attributes collection and
            // no separate related collection.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // The whole collection is sent in one request and the call blocks until it returns.
            return client.UpdateProtocolRelatedAttributes(this);
        }
    }
}
