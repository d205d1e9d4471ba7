using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be returned when using the Material Track Out
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class LossBonusAffectedQuantity
    {
        #region Properties

        /// <summary>
        /// Reason
        /// </summary>
        [DataMember]
        public Reason Reason { get; set; }

        /// <summary>
        /// Reason primary quantity
        /// </summary>
        [DataMember]
        public decimal? ReasonPrimaryQuantity { get; set; }

        /// <summary>
        /// Reason Secondary Quantity
        /// </summary>
        [DataMember]
        public decimal? ReasonSecondaryQuantity { get; set; }

        /// <summary>
        /// Loss reason classification
        /// </summary>
        [DataMember]
        public LossReasonClassification LossReasonClassification { get; set; }

        #endregion
    }
}
