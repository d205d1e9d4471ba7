using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// The input parameters for RemoteReceiveMaterial service.
    /// </summary>
    public class RemoteReceiveMaterialParameters
    {
        /// <summary>
        /// Routing route
        /// </summary>
        public String FlowPath { get; set; }

        /// <summary>
        /// The product that we want to start the routing to the receiving facility.
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// The submaterials of the material we want to remote receive.
        /// </summary>
        public System.Collections.Generic.Dictionary<Material, Product> SubMaterialsProducts { get; set; }

        /// <summary>
        /// The MessageID stored in the AlertLogger table if communincation error
        /// </summary>
        public String MessageID { get; set; }
    }
}
