using Torvonix.Foundation.BusinessOrchestration;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the Map Load Map Layers Content.
    /// </summary>
    public class LoadMapLayersContentOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the Map Layers Collection.
        /// </summary>
        public Collection<LoadMapLayerContentOutput> MapLayers { get; set; }

        /// <summary>
        /// Gets or Sets the Content of Map Definition Mask.
        /// </summary>
        public Foundation.BusinessObjects.NgpDataSet MapDefinitionMask { get; set; }

        /// <summary>
        /// Gets or Sets the Content of Map Definition Layout.
        /// </summary>
        public string MapDefinitionLayout { get; set; }

        /// <summary>
        /// Gets or Sets the Content of Map Definition Background.
        /// </summary>
        public string Background { get; set; }
    }
}
