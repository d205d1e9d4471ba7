using System;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.Administration.InputObjects
{
    /// <summary>
    /// Input  Object to check if a license has expired
    /// </summary>
    public class IsLicenseExpiredInput : BaseInput
    {
        /// <summary>
        /// License to check 
        /// </summary>
        public License License { get; set; }

        /// <summary>
        /// Checks if a license has expired
        /// </summary>
        /// <returns></returns>
        public IsLicenseExpiredOutput IsLicenseExpiredSync()
        {
            // The License property is sent as set. Nothing here checks it for null before the
            // call; any such check happens in the client or the service. A fresh client is created
            // for each call.
            AdministrationClient administrationClient = new AdministrationClient();
            return administrationClient.IsLicenseExpired(this);
        }
    }
}
