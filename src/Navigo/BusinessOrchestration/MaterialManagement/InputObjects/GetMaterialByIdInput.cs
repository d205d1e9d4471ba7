using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the GetMaterialByIdInput
    /// </summary>
    public class GetMaterialByIdInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        public long Id { get; set; }
    }
}
