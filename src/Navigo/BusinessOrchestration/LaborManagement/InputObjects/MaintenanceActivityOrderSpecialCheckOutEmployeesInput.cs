/*
 * Carries a request that maps each maintenance activity order to the employees to check out from
 * it, together with a signature token, and can submit itself to the labor management service. The
 * single method creates a client, passes this whole object to it and returns that client's output
 * unchanged, so every field must be set before the call.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System.Collections.Generic;
using Newtonsoft.Json;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Input Object used in MaitenanceActivityOrderSpecialCheckOutEmployees
    /// </summary>
    public class MaintenanceActivityOrderSpecialCheckOutEmployeesInput : BaseInput
    {
        /// <summary>
        ///  gets or sets the MaintenanceActivityOrderEmployee
        /// </summary>
        public Dictionary<MaintenanceActivityOrder, EmployeeCollection> MaintenanceActivityOrderEmployees { get; set; }

        /// <summary>
        /// gets or sets the SignatureToken
        /// </summary>
        public string SignatureToken { get; set; }

        /// <summary>
        /// REF-ME_Gateway - MaintenanceActivityOrderSpecialCheckOutEmployeesSync
        /// </summary>
        /// <returns>MaintenanceActivityOrderSpecialCheckOutEmployeesOutput</returns>
        public MaintenanceActivityOrderSpecialCheckOutEmployeesOutput MaintenanceActivityOrderSpecialCheckOutEmployeesSync()
        {
            // A new client is created on each call, and no client is kept or shared between calls.
            LaborManagementClient laborManagementClient = new LaborManagementClient();
            // The whole input, dictionary and token included, goes to the client as it is.
            return laborManagementClient.MaintenanceActivityOrderSpecialCheckOutEmployees(this);
        }
    }
}
