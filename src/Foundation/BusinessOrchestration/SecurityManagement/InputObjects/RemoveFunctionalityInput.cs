namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement RemoveFunctionality method input parameters
    /// </summary>
    public class RemoveFunctionalityInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the functionality.
        /// </summary>
        public Functionality Functionality { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration REMOVE FUNCTIONALITY
        /// </summary>
        /// <returns>Output parameter for the REMOVE FUNCTIONALITY Orchestration</returns>
        public RemoveFunctionalityOutput RemoveFunctionalitySync()
        {
            // A new client is created for each call.
            var securityManagementClient = new SecurityManagementClient();
            // The Functionality is sent as set, and the call blocks until the output is returned.
            return securityManagementClient.RemoveFunctionality(this);
        }
    }
}
