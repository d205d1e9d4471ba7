using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetApplicationSetting method from ApplicationSettingManagement BO.
    /// </summary>
    public class GetApplicationSettingOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the application setting value
        /// </summary>
        public NgpDataSet ApplicationSetting { get; set; }
    }
}
