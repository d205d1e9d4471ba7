using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the MaterialTransferMaterial entity.
    /// </summary>
    public class MaterialTransferMaterial : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the from location.
        /// </summary>
        public string FromLocation { get; set; }

        /// <summary>
        /// Gets or sets the main state model state reason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the material.
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the material transfer.
        /// </summary>
        public MaterialTransfer MaterialTransfer { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Gets or sets the to location.
        /// </summary>
        public string ToLocation { get; set; }

        /// <summary>
        /// Gets or sets the received unit ids collection.
        /// </summary>
        public System.Collections.ObjectModel.Collection<string> ReceivedUnitIdsCollection { get; set; }

        /// <summary>
        /// Gets or sets the converted quantity.
        /// </summary>
        public decimal? ConvertedQuantity { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of MaterialTransferMaterial objects.
    /// </summary>
    public class MaterialTransferMaterialCollection : System.Collections.Generic.List<MaterialTransferMaterial>
    {
    }
}
