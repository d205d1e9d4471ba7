using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.Administration.InputObjects
{
    /// <summary>
    /// Input Object to check if a module license exists and is valid.
    /// </summary>
    public class ValidateModuleLicenseInput : BaseInput
    {
        /// <summary>
        /// TorvoNix module to check 
        /// </summary>
        public TorvonixModule TorvonixModule { get; set; }

        /// <summary>
        /// Checks if a module license exists and is valid.
        /// </summary>
        /// <returns></returns>
        public ValidateModuleLicenseOutput ValidateModuleLicenseSync()
        {
            // TorvonixModule is sent exactly as set and is not validated here. The output reports
            // both whether the license exists and whether it is valid, so the caller must inspect
            // the output rather than expect an exception.
            AdministrationClient administrationClient = new AdministrationClient();
            return administrationClient.ValidateModuleLicense(this);
        }


    }
}
