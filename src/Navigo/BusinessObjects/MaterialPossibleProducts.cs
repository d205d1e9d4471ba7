using Torvonix.Foundation.BusinessObjects;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be passed as parameter when using the Material Receive
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class MaterialPossibleProducts
    {
        #region Poperties

        /// <summary>
        /// Material 
        /// </summary>
        [DataMember]
        public Material Material { get; set; }

        /// <summary>
        /// Subproducts for material
        /// </summary>
        [DataMember]
        public SubProductCollection SubProducts { get; set; }

        #endregion
    }
}
