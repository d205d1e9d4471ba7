using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be passed in Material.Combine (sourceMaterials parameter)
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class CombineSourceMaterial
    {
        #region Properties

        /// <summary>
        /// Material
        /// </summary>
        [DataMember]
        public Material Material { get; set; }

        /// <summary>
        /// CombinedPrimaryQuantity
        /// </summary>
        [DataMember]
        public decimal? CombinedPrimaryQuantity { get; set; }

        /// <summary>
        /// CombinedSecondaryQuantity
        /// </summary>
        [DataMember]
        public decimal? CombinedSecondaryQuantity { get; set; }

        #endregion
    }
}
