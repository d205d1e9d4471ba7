using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// The input parameters for StoreMaterial service.
    /// </summary>
    public class StoreMaterialParameters
    {
        /// <summary>
        /// Position
        /// </summary>
        public Int32 Position { get; set; }

        /// <summary>
        /// Order
        /// </summary>
        public Int32 Order { get; set; }

        /// <summary>
        /// Resource Containers
        /// </summary>
        public ContainerResourceCollection ResourceContainers { get; set; }

        /// <summary>
        /// The Position ResourceMaterial existing in the database.
        /// </summary>
        public String PositionName { get; set; }
    }
}
