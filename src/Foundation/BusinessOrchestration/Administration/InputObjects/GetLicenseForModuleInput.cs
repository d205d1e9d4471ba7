using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.Administration.InputObjects
{
    /// <summary>
    /// Input Object to get the license that allows access to a specific module.
    /// </summary>
    public class GetLicenseForModuleInput : BaseInput
    {
        /// <summary>
        /// TorvoNix module to check 
        /// </summary>
        public TorvonixModule TorvonixModule { get; set; }

        /// <summary>
        /// gets the license that allows access to a specific module.
        /// </summary>
        /// <returns></returns>
        public GetLicenseForModuleOutput GetLicenseForModuleSync()
        {
            // TorvonixModule is passed through unchanged. Whatever the service returns, including a
            // result with no license for the module, is handed back as is. This method adds no
            // fallback of its own.
            AdministrationClient administrationClient = new AdministrationClient();
            return administrationClient.GetLicenseForModule(this);
        }


    }
}
