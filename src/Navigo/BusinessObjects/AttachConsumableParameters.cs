using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the additional parameters to a <see cref="MaterialTransferOperation"/>
    /// </summary>
    public class AttachConsumableParameters
    {
        #region Properties

        /// <summary>
        /// Gets or sets the order
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Gets or sets the resource containers
        /// </summary>
        public ContainerResourceCollection ResourceContainers { get; set; }

        /// <summary>
        /// Gets or sets the resource material
        /// </summary>
        public MaterialResource ResourceMaterial { get; set; }

        #endregion
    }
}
