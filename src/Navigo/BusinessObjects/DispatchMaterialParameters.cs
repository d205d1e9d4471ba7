using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the additional parameters to a <see cref="MaterialTransferOperation"/>
    /// </summary>
    public class DispatchMaterialParameters
    {
        #region Properties

        /// <summary>
        /// Gets or sets the position
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// Gets or sets the order
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Gets or sets the resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the resource containers
        /// </summary>
        public ContainerResourceCollection ResourceContainers { get; set; }

        /// <summary>
        /// Gets or sets the position name
        /// </summary>
        public string PositionName { get; set; }

        #endregion
    }
}
