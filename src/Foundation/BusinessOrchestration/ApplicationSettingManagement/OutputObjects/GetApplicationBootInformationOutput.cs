using Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.OutputObjects;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects
{
    /// <summary>
    /// The output object for the GetApplicationBootInformation method
    /// </summary>
    public class GetApplicationBootInformationOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the asked User Object
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// Gets or sets the transport configuration info
        /// </summary>
        public string TransportConfig { get; set; }

        /// <summary>
        /// Gets or sets the application information
        /// </summary>
        public GetRunningApplicationOutput ApplicationInformation { get; set; }
    }
}
