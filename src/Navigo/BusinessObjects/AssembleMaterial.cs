using Torvonix.Foundation.BusinessObjects;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be passed as parameter when using the Material.Assemble
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class AssembleMaterial
    {
        #region Properties

        /// <summary>
        /// Material
        /// </summary>
        [DataMember]
        public Material Material { get; set; }

        /// <summary>
        /// Product
        /// </summary>
        [DataMember]
        public Product SourceProduct { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Loss Reason
        /// </summary>
        [DataMember]
        public Reason LossReason { get; set; }

        /// <summary>
        /// Loss Reason Classification
        /// </summary>
        [DataMember]
        public LossReasonClassification LossReasonClassification { get; set; }

        /// <summary>
        /// Loss Quantity
        /// </summary>
        [DataMember]
        public decimal LossQuantity { get; set; }

        /// <summary>
        /// Comment
        /// </summary>
        [DataMember]
        public string Comment { get; set; }

        /// <summary>
        /// BOMProduct to use maintain secondary quantity with the correct units
        /// </summary>
        [DataMember]
        public BOMProduct BOMProduct { get; set; }

        #endregion
    }
}
