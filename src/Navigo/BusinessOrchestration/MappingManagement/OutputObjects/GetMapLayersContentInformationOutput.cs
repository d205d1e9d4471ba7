using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the Map Load Map Layers Content Information.
    /// </summary>
    public class GetMapLayersContentInformationOutput : BaseOutput
    {
        /// <summary>
        /// Collection of Map Layers Information.
        /// </summary>
        public Collection<MapLayersInformationOutput> MapLayersInformation { get; set; }
    }
}
