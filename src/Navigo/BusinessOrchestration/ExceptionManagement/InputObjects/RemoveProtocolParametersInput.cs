using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// RemoveProtocolParametersInput class
    /// </summary>
    public class RemoveProtocolParametersInput : BaseInput
    {

        /// <summary>
        /// Protocol Object that Parameters should be removed
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// The ProtocolParameterCollection to be removed
        /// </summary>
        public ProtocolParameterCollection Parameters { get; set; }


        /// <summary>
        /// Removes Protocol parameters
        /// </summary>
        /// <returns>RemoveProtocolParametersOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.RemoveProtocolParametersOutput RemoveProtocolParametersSync()
        {
            // Each call builds its own client. Parameters to remove are given as a full
            // ProtocolParameterCollection, not as names.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // The call blocks until the service returns the removal result.
            return client.RemoveProtocolParameters(this);
        }
    }
}
