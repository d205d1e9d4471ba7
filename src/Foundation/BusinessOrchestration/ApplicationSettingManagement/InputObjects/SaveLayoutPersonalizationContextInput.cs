using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.Objects;
using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.InputObjects
{
    /// <summary>
    /// Input Object for SaveLayoutPersonalizationContext 
    /// </summary>
    public class SaveLayoutPersonalizationContextInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the contexts to save
        /// </summary>
        public List<LayoutPersonalizationContext> Contexts { get; set; }

        /// <summary>
        /// This method sychronous invokes the SaveLayoutPersonalizationContext method from ApplicationSettingManagement BO.
        /// </summary>
        /// <returns>Returns SaveLayoutPersonalizationContextOutput.</returns>
        public SaveLayoutPersonalizationContextOutput SaveLayoutPersonalizationContextSync()
        {
            // Contexts is a list, so several contexts are sent and saved in one request. Nothing
            // here checks it for null, empty or duplicate entries. The output has no members
            // beyond those in BaseOutput.
            ApplicationSettingManagementClient _applicationSettingManagementClient = new ApplicationSettingManagementClient();

            return _applicationSettingManagementClient.SaveLayoutPersonalizationContext(this);
        }
    }
}
