using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.InputObjects
{
    /// <summary>
    /// Input object for the GetAvailableLayoutPersonalizationContextParameters method from ApplicationSettingManagement BO.
    /// </summary>
    public class GetAvailableLayoutPersonalizationContextParametersInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the dictionary with the available parameters
        /// </summary>
        public Dictionary<string, object> Parameters { get; set; }

        /// <summary>
        /// This method sychronous invokes the GetAvailableLayoutPersonalizationContextParameters method from ApplicationSettingManagement BO.
        /// </summary>
        /// <returns>Returns GetAvailableLayoutPersonalizationContextParametersOutput.</returns>
        public GetAvailableLayoutPersonalizationContextParametersOutput GetAvailableLayoutPersonalizationContextParametersSync()
        {
            // Parameters is a string-keyed dictionary sent as set. The output returns two lists,
            // available and accepted parameters, so callers can compare what was offered against
            // what the service accepts.
            ApplicationSettingManagementClient _applicationSettingManagementClient = new ApplicationSettingManagementClient();

            return _applicationSettingManagementClient.GetAvailableLayoutPersonalizationContextParameters(this);
        }
    }
}
