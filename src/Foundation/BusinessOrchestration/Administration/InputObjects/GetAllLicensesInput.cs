using System.Collections.Generic;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.ComponentModel;

namespace Torvonix.Foundation.BusinessOrchestration.Administration.InputObjects
{
    /// <summary>
    /// Input object to transfer License details
    /// </summary>
    public class GetAllLicensesInput : BaseInput
    {
        /// <summary>
        /// Holds the dictionary for Maximum concurrent users licensing model
        /// Key Is the id of the license and value is the id of the license of its users.
        /// </summary>
        public Dictionary<long, long> LicensesDictionary { get; set; }

        /// <summary>
        /// Indicates if the retrieved license collection is supposed to
        /// contain at least one active license for a concurrent licensing model.
        /// </summary>
        public bool IsToIncludeOneActive { get; set; }

        /// <summary>
        /// Gets all license information
        /// </summary>
        /// <returns>Returns GetAllLicensesOutput the output objects that contains
        ///          all license information</returns>
        public GetAllLicensesOutput GetAllLicensesSync()
        {
            // LicensesDictionary maps a license id to a license id and may be left null.
            // IsToIncludeOneActive defaults to false. Both are sent exactly as set; how the
            // service reads them is decided there, not in this class. A new client is created per
            // call.
            AdministrationClient administrationClient = new AdministrationClient();
            return administrationClient.GetAllLicenses(this);            
        }
    }
}
