using System;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.Administration.InputObjects
{
    /// <summary>
    /// Input Object to check if a license is valid.
    /// </summary>
    public class ValidateLicenseInput : BaseInput
    {
        /// <summary>
        /// License to check 
        /// </summary>
        public License License { get; set; }

        /// <summary>
        /// Checks if a license is valid.
        /// </summary>
        /// <returns></returns>
        public ValidateLicenseOutput ValidateLicenseSync()
        {
            // The License property goes to the service unchanged, with no local null check. The
            // call blocks until the service returns. A new client is created each time this method
            // runs.
            AdministrationClient administrationClient = new AdministrationClient();
            return administrationClient.ValidateLicense(this);
        }
    }
}
