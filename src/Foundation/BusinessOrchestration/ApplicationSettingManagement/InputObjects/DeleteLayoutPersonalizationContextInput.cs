using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects;
using Torvonix.Foundation.Security;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.InputObjects
{
    /// <summary>
    /// Input object for the DeleteLayoutPersonalizationContext method from ApplicationSettingManagement BO.
    /// </summary>
    public class DeleteLayoutPersonalizationContextInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the identifier
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Gets or sets the user related to the context
        /// </summary>        
        public User User { get; set; }

        /// <summary>
        /// This method sychronous invokes the DeleteLayoutPersonalizationContext method from ApplicationSettingManagement BO.
        /// </summary>
        /// <returns>Returns DeleteLayoutPersonalizationContextOutput.</returns>
        public DeleteLayoutPersonalizationContextOutput DeleteLayoutPersonalizationContextSync()
        {
            // Identifier and User together pick which contexts are deleted, and neither is checked
            // here. The output reports DeletedContextsCount, which can be zero when nothing
            // matched, so callers check the count rather than expect an exception.
            ApplicationSettingManagementClient _applicationSettingManagementClient = new ApplicationSettingManagementClient();

            return _applicationSettingManagementClient.DeleteLayoutPersonalizationContext(this);
        }
    }
}
