using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be passed as parameter when using the Material.Receive
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class ReceiveMaterialParameters
    {
        #region Poperties

        /// <summary>
        /// Material Flows
        /// </summary>
        [DataMember]
        public string FlowPath { get; set; }

        /// <summary>
        /// Product
        /// </summary>
        [DataMember]
        public Product Product { get; set; }

        /// <summary>
        /// Sub materials associated with the material being received. Term sub can apply to any of the materials in the BOM and not necessarily subproducts of materials
        /// </summary>
        [DataMember]
        public Dictionary<Material, Product> SubMaterialsProducts { get; set; }

        #endregion
    }
}
