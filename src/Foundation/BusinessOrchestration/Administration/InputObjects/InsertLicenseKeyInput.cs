using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.Administration.InputObjects
{
    /// <summary>
    /// InsertLicense BOL object for the Administration Functional module
    /// </summary>
    public class InsertLicenseKeyInput : BaseInput
    {

        /// <summary>
        /// The raw key text goes to the service as set. Nothing here trims it, checks it for null
        /// or empty, or checks its format, so that validation is left to the service.
        /// </summary>
        public string LicenseKey { get; set; }
        /// <summary>
        /// Inserts the license key
        /// </summary>
        /// <returns>Returns InsertLicenseKeyOutput.</returns>
        public InsertLicenseKeyOutput InsertLicenseKeySync() 
        {
            // A new client is built on every call. The whole input, including LicenseKey, is sent
            // in one blocking request, and the service's output is returned without change.
            AdministrationClient administrationClient = new AdministrationClient();            
            return administrationClient.InsertLicenseKey(this);            
        }

    }
}
