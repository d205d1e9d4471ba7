using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the GetMaterialsInput
    /// </summary>
    public class GetMaterialsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Filters
        /// </summary>
        public string Filters { get; set; }
    }
}
