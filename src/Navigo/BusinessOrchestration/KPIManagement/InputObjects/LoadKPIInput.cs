using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects
{
    /// <summary>
    /// Input Object used in LoadKPI
    /// </summary>
    public class LoadKPIInput : BaseInput
    {
        /// <summary>
        /// gets or sets the Kpi object
        /// </summary>
        public KPI KPI { get; set; }

        /// <summary>
        /// gets or sets whether to load or not dimensions info
        /// </summary>
        public bool IsToLoadDimensions { get; set; }

        /// <summary>
        /// gets or sets whether to load or not time frames info
        /// </summary>
        public bool IsToLoadTimeFrames { get; set; }

        /// <summary>
        /// Gets or sets if inactive time frames should be loaded
        /// </summary>
        public bool IsToIncludeTerminated { get; set; }

        /// <summary>
        /// Gets or sets how many levels of related entities should be loaded
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// REF-ME Gateway - LoadKPISync
        /// </summary>
        /// <returns>LoadKPIOutput</returns>
        public LoadKPIOutput LoadKPISync()
        {
            // One KPI client is made per call, and it is not stored on the input.
            KPIManagementClient kpiManagementClient = new KPIManagementClient();
            // Unassigned flags are sent as false and LevelsToLoad as 0, since those are the
            // defaults for bool and int. An input that only has KPI set therefore asks for no
            // dimensions, no time frames and zero levels.
            return kpiManagementClient.LoadKPI(this);
        }
    }
}
