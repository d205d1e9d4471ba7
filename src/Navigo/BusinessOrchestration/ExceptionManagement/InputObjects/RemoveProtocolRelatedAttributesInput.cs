using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;
using System.Collections.ObjectModel;
namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// RemoveProtocolRelatedAttributesInput class
    /// </summary>
    public class RemoveProtocolRelatedAttributesInput : BaseInput
    {
        /// <summary>
        /// Protocol Object that Related Attribute should be updated
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// The collection of Attribute Names to be removed
        /// </summary>
        public Collection<string> AttributeNames { get; set; }     
        /// <summary>
        /// Removes Protocol Related Attributes
        /// </summary>
        /// <returns>RemoveProtocolRelatedAttributesOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.RemoveProtocolRelatedAttributesOutput RemoveProtocolRelatedAttributesSync()
        {

            // Each call builds its own client. This input has only one name list, AttributeNames,
            // unlike RemoveProtocolAttributesInput.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // Names go as strings in one request and the call blocks until it returns.
            return client.RemoveProtocolRelatedAttributes(this);
        }
    }
}
