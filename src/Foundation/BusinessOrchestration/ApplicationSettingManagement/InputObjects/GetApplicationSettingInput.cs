using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.InputObjects
{
    /// <summary>
    /// Input object for the GetApplicationSetting methodfrom ApplicationSettingManagement BO.
    /// </summary>
    public class GetApplicationSettingInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the application setting context
        /// </summary>
        public NgpDataRow Context { get; set; }

        /// <summary>
        /// This method sychronous invokes the GetApplicationSetting method from ApplicationSettingManagement BO.
        /// </summary>
        /// <returns>Returns GetApplicationSettingOutput.</returns>
        public GetApplicationSettingOutput GetApplicationSettingSync()
        {
            // Context is an NgpDataRow sent as set and may be null. The setting is returned inside
            // an NgpDataSet on the output, so callers read the value from there. The call blocks
            // until the service replies.
            ApplicationSettingManagementClient _applicationSettingManagementClient = new ApplicationSettingManagementClient();

            return _applicationSettingManagementClient.GetApplicationSetting(this);
        }
    }
}
