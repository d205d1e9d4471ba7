using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.InputObjects
{
    /// <summary>
    /// Input object for the HasLayoutPersonalizationContexts method from ApplicationSettingManagement BO.
    /// </summary>
    public class HasLayoutPersonalizationContextsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Identifier
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// This method sychronous invokes the HasLayoutPersonalizationContexts method from ApplicationSettingManagement BO.
        /// </summary>
        /// <returns>Returns HasLayoutPersonalizationContextsOutput.</returns>
        public HasLayoutPersonalizationContextsOutput HasLayoutPersonalizationContextsSync()
        {
            // Only Identifier is sent, and it is not checked for null or empty here. The boolean
            // result says whether contexts exist for it. A new client is created per call.
            ApplicationSettingManagementClient _applicationSettingManagementClient = new ApplicationSettingManagementClient();

            return _applicationSettingManagementClient.HasLayoutPersonalizationContexts(this);
        }
    }
}
