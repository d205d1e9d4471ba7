using System;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.Administration.InputObjects
{
    /// <summary>
    /// Input Object to delete a license key
    /// </summary>
    public class DeleteLicenseInput : BaseInput
    {
        /// <summary>
        /// License to delete 
        /// </summary>
        public License License { get; set; }

        /// <summary>
        /// Deletes a license
        /// </summary>
        /// <returns></returns>
        public DeleteLicenseOutput DeleteLicenseSync() 
        {
            // The License property chooses what is deleted and is not checked here. A null value
            // or an unknown licence is passed straight to the service, which decides the outcome.
            // A new client is created per call.
            AdministrationClient administrationClient = new AdministrationClient();
            return administrationClient.DeleteLicense(this);            
        }
    }
}
