using System.Runtime.Serialization;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Defines the object to be passed as parameter when using the Material Track Out
    /// </summary>
    [DataContract(Namespace = Helpers.NamespaceHelper.Torvonix_Navigo_BusinessObjects)]
    public class MaterialGradeBinningQuantity
    {
        #region Properties

        /// <summary>
        /// Bin Number to update
        /// </summary>
        [DataMember]
        public int BinNumber { get; set; }

        /// <summary>
        /// Quantity to update
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }

        #endregion
    }
}
