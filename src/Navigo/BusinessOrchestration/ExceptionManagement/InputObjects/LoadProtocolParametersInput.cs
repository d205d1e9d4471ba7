/*
 * Holds the protocol whose parameters are wanted, and hands itself to the exception-management
 * client in LoadProtocolParametersSync to get a LoadProtocolParametersOutput. Only the Protocol
 * property is carried, so the protocol alone tells the client what to load.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects
{
    /// <summary>
    /// LoadProtocolParametersInput class
    /// </summary>
    public class LoadProtocolParametersInput : BaseInput
    {

        /// <summary>
        /// Protocol Object that Parameters should be loaded
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Protocol Protocol { get; set; }


        /// <summary>
        /// Loads Protocol parameters
        /// </summary>
        /// <returns>LoadProtocolParametersOutput</returns>
        public Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects.LoadProtocolParametersOutput LoadProtocolParametersSync()
        {
            // Each call creates its own client, and this object never stores it.
            Torvonix.Proxy.LightweightBusinessObjects.ExceptionManagementClient client = new Proxy.LightweightBusinessObjects.ExceptionManagementClient();
            // The input passes itself as the request, and the client's answer is returned as is.
            return client.LoadProtocolParameters(this);
        }
    }
}
