using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="ResourceManagement.DetachConsumableFromResource"/> business orchestration.
    /// </summary>
    public class DetachConsumableFromResourceOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the material business object
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the resource business object
        /// </summary>
        public Resource Resource { get; set; }

        #endregion
    }
}
