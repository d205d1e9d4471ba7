using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the Map Load Map Layers.
    /// </summary>
    public class LoadMapLayersOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the Map Object.
        /// </summary>
        public Map Map { get; set; }
    }
}
