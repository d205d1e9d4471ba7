using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.Objects;
using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.InputObjects
{
    /// <summary>
    /// Input object for the ResolveLayoutPersonalizationContext methodfrom ApplicationSettingManagement BO.
    /// </summary>
    public class ResolveLayoutPersonalizationContextInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the context object
        /// </summary>
        public LayoutPersonalizationContext Context { get; set; }

        /// <summary>
        /// This method sychronous invokes the ResolveLayoutPersonalizationContext method from ApplicationSettingManagement BO.
        /// </summary>
        /// <returns>Returns ResolveLayoutPersonalizationContextOutput.</returns>
        public ResolveLayoutPersonalizationContextOutput ResolveLayoutPersonalizationContextSync()
        {
            // Context is sent unchanged. The result is a list, so a single context may resolve to
            // several stored contexts or to none. Callers should handle an empty or null list
            // rather than expect one element.
            ApplicationSettingManagementClient _applicationSettingManagementClient = new ApplicationSettingManagementClient();

            return _applicationSettingManagementClient.ResolveLayoutPersonalizationContext(this);
        }
    }
}
