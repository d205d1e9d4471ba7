namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
    using Torvonix.Foundation.Security;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Object that encapsulates all the SecurityManagement CreateFunctionality method input parameters
    /// </summary>
    public class CreateFunctionalityInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the functionality.
        /// </summary>
        public Functionality Functionality { get; set; }

        /// <summary>
        /// Methred used to call a syncronous call to the orchestration CREATE FUNCTIONALITY
        /// </summary>
        /// <returns>Output parameter for the CREATE FUNCTIONALITY Orchestration</returns>
        public CreateFunctionalityOutput CreateFunctionalitySync()
        {
            // A new client is created for each call.
            var securityManagementClient = new SecurityManagementClient();
            // The Functionality is sent as set, and the call waits for the output before
            // returning.
            return securityManagementClient.CreateFunctionality(this);
        }
    }
}
