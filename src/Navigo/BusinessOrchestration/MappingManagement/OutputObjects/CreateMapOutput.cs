using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the Map creation.
    /// </summary>
    public class CreateMapOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the Map.
        /// </summary>
        public Map Map { get; set; }
    }
}
