using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// AddProtocolParametersInput class
    /// </summary>
    public class AddProtocolParametersInput : BaseInput
    {

        /// <summary>
        /// Protocol Object that Parameters should be added
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// The ProtocolParameterCollection to be added
        /// </summary>
        public ProtocolParameterCollection Parameters { get; set; }


        /// <summary>
        /// Adds Protocol parameters
        /// </summary>
        /// <returns>AddProtocolParametersOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.AddProtocolParametersOutput AddProtocolParametersSync()
        {
            // Each call builds its own client. All parameters to add travel in the one
            // ProtocolParameterCollection.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // The call blocks until the service returns the add result.
            return client.AddProtocolParameters(this);
        }
    }
}
