using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the ChangeMapUnits method
    /// </summary>
    public class ChangeMapUnitsInput : BaseInput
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
        /// ChangeMapUnits sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public ChangeMapUnitsOutput ChangeMapUnitsSync()
        {
            // A new client per call, and the call blocks.
            MappingManagementClient localClient = new MappingManagementClient();
            // The input has the same shape as ChangeMapUnitsForBinInput but goes to ChangeMapUnits
            // instead. Each unit key can appear only once.
            return localClient.ChangeMapUnits(this);
        }
    }
}
