using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;
using System.Collections.ObjectModel;
namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// RemoveProtocolAttributesInput class
    /// </summary>
    public class RemoveProtocolAttributesInput : BaseInput
    {
        /// <summary>
        /// Protocol Object that Attributes should be removed
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// The collection of Attribute Names to be removed
        /// </summary>
        public Collection<string> AttributeNames { get; set; }
        /// <summary>
        /// The collection of Related Attribute Names to be removed
        /// </summary>
        public Collection<string> RelatedAttributeNames { get; set; }
        /// <summary>
        /// Removes Protocol Attributes
        /// </summary>
        /// <returns>RemoveProtocolAttributesOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.RemoveProtocolAttributesOutput RemoveProtocolAttributesSync()
        {

            // Each call builds its own client. AttributeNames and RelatedAttributeNames are two
            // separate lists and both are sent together in one request.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // Names are passed as strings. Any handling of duplicates or unknown names is left to
            // the service.
            return client.RemoveProtocolAttributes(this);
        }
    }
}
