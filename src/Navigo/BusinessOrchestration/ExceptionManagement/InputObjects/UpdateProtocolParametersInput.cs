using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// UpdateProtocolParametersInput class
    /// </summary>
    public class UpdateProtocolParametersInput : BaseInput
    {

        /// <summary>
        /// Protocol Object that Parameters should be updated
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }
        /// <summary>
        /// The ProtocolParameterCollection to be updated
        /// </summary>
        public ProtocolParameterCollection Parameters { get; set; }


        /// <summary>
        /// Updates Protocol parameters
        /// </summary>
        /// <returns>UpdateProtocolParametersOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.UpdateProtocolParametersOutput UpdateProtocolParametersSync()
        {
            // Each call builds its own client. All parameter changes travel in the one
            // ProtocolParameterCollection.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // The call blocks until the service returns the update result.
            return client.UpdateProtocolParameters(this);
        }
    }
}
