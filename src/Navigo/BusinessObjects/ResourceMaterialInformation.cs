using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// this class represents the resource info per controller
    /// </summary>
    public class ResourceMaterialInformation
    {
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Order
        /// </summary>
        public Int32 Order { get; set; }

        /// <summary>
        /// Container material
        /// </summary>
        public Material ContainerMaterial { get; set; }

        /// <summary>
        /// The container where the material is allocated
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// Position
        /// </summary>
        public Int32 Position { get; set; }
    }
    /// <summary>
    /// ResourceMaterialInformation collection
    /// </summary>
    public class ResourceMaterialInformationCollection : System.Collections.Generic.List<ResourceMaterialInformation>
    {
    }
}
