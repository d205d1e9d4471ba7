using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;



namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the LoadMapLayerContent.
    /// </summary>
    public class LoadMapLayerContentOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the Map Layer.
        /// </summary>
        public MapLayer MapLayer { get; set; }

        /// <summary>
        /// Gets or Sets the Map Layer Content.
        /// </summary>
        public NgpDataSet Content { get; set; }

    }
}
