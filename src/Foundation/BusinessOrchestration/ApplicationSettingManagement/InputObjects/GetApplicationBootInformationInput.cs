using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.InputObjects
{
    /// <summary>
    /// Input object for the GetApplicationBootInformation method
    /// </summary>
    public class GetApplicationBootInformationInput : BaseInput
    {
        /// <summary>
        /// This method sychronous invokes the GetApplicationBootInformation method from ApplicationSettingManagement BO.
        /// </summary>
        /// <returns>Returns GetApplicationBootInformationOutput.</returns>
        public GetApplicationBootInformationOutput GetApplicationBootInformationSync()
        {
            // This request adds no members of its own, so only the members inherited from
            // BaseInput are sent. The output carries the user, the transport configuration and the
            // running application information in one reply.
            ApplicationSettingManagementClient _applicationSettingManagementClient = new ApplicationSettingManagementClient();

            return _applicationSettingManagementClient.GetApplicationBootInformation(this);
        }
    }
}
