using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;
using Torvonix.Foundation.BusinessObjects;
namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// UpdateProtocolAttributesInput class
    /// </summary>
    public class UpdateProtocolAttributesInput : BaseInput
    {
        /// <summary>
        /// Protocol Object that Attributes should be updated
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// The AttributeCollection to be updated
        /// </summary>
        public AttributeCollection AttributeCollection { get; set; }
        /// <summary>
        /// The related AttributeCollection to be updated
        /// </summary>
        public AttributeCollection RelatedAttributeCollection { get; set; }

        /// <summary>
        /// Updates Protocol Attributes
        /// </summary>
        /// <returns>UpdateProtocolAttributesOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.UpdateProtocolAttributesOutput UpdateProtocolAttributesSync()
        {
            // Each call builds its own client. AttributeCollection and RelatedAttributeCollection
            // go in the same request, so both are applied through one call.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // The call blocks until the service returns the updated output.
            return client.UpdateProtocolAttributes(this);
        }
    }
}
