using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the ChangeMapUnitsForBin method
    /// </summary>
    public class ChangeMapUnitsForBinInput : BaseInput
    {
        /// <summary>
        /// Map Layer with the associated units to be changed.
        /// </summary>
        public MapLayer MapLayer { get; set; }

        /// <summary>
        /// Units to be changed with the new value.
        /// </summary>
        public Dictionary<UnitsInput, string> UnitsValues { get; set; }

        /// <summary>
        /// ChangeMapUnitsForBin sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public ChangeMapUnitsForBinOuput ChangeMapUnitsForBinSync()
        {
            // A new client per call, and the call is synchronous.
            MappingManagementClient localClient = new MappingManagementClient();
            // Each UnitsValues key is a unit, and its value is the new bin given as a string. A
            // dictionary key appears only once, so a unit cannot receive two values in one call.
            return localClient.ChangeMapUnitsForBin(this);
        }
    }
}
