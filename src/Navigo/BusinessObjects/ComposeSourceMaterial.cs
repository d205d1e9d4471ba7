using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be passed in Material.Compose (sourceMaterials parameter)
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class ComposeSourceMaterial
    {
        #region Properties

        /// <summary>
        /// Material
        /// </summary>
        [DataMember]
        public Material Material { get; set; }

        /// <summary>
        /// ComposedPrimaryQuantity
        /// </summary>
        [DataMember]
        public decimal? ComposedPrimaryQuantity { get; set; }

        /// <summary>
        /// ComposedSecondaryQuantity
        /// </summary>
        [DataMember]
        public decimal? ComposedSecondaryQuantity { get; set; }

        #endregion
    }
}
