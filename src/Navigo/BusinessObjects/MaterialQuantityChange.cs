using Torvonix.Foundation.BusinessObjects;
using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be passed as parameter when using the Material ChangeQuantity
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class MaterialQuantityChange
    {
        #region Properties

        /// <summary>
        /// LossReasonClassification
        /// </summary>
        [DataMember]
        public LossReasonClassification LossReasonClassification { get; set; }

        /// <summary>
        /// Material
        /// </summary>
        [DataMember]
        public Material Material { get; set; }

        /// <summary>
        /// NewPrimaryQuantity
        /// </summary>
        [DataMember]
        public decimal? NewPrimaryQuantity { get; set; }

        /// <summary>
        /// NewSecondaryQuantity
        /// </summary>
        [DataMember]
        public decimal? NewSecondaryQuantity { get; set; }

        /// <summary>
        /// Reason
        /// </summary>
        [DataMember]
        public Reason Reason { get; set; }

        /// <summary>
        /// PrimaryUnits
        /// </summary>
        [DataMember]
        public string PrimaryUnits { get; set; }

        /// <summary>
        /// SecondaryUnits
        /// </summary>
        [DataMember]
        public string SecondaryUnits { get; set; }

        #endregion
    }
}
