using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the MapLayersInformation.
    /// </summary>
    public class MapLayersInformationOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the Bad Unit Quantity for Map Layer
        /// </summary>
        public int? BadUnits { get; set; }

        ///<summary>
        /// Good Unit Quantity for Map Layer
        ///</summary>
        public int? GoodUnits { get; set; }

        /// <summary>
        /// Map Layer Object
        /// </summary>
        public MapLayer MapLayer { get; set; }

        /// <summary>
        ///Map Layer Total Units 
        /// </summary>
        public int TotalUnits { get; set; }
    }
}
