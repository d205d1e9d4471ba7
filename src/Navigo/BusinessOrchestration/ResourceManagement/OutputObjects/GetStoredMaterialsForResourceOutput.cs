using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="ResourceManagement.GetStoredMaterialsForResource"/> business orchestration.
    /// </summary>
    public class GetStoredMaterialsForResourceOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the resource business object
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the collection of materials business objects
        /// </summary>
        public MaterialCollection MaterialCollection { get; set; }

        #endregion
    }
}
