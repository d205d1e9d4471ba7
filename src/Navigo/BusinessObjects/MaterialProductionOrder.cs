namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a MaterialProductionOrder
    /// </summary>
    public class MaterialProductionOrder : EntityRelation
    {
        #region Properties

        /// <summary>
        /// Accounts to ProductionOrder Quantity
        /// </summary>
        public System.Boolean AccountsToProductionOrderQuantity { get; set; }

        /// <summary>
        /// Is Active
        /// </summary>
        public System.Boolean IsActive { get; set; }

        /// <summary>
        /// Is Delivered
        /// </summary>
        public System.Boolean IsDelivered { get; set; }

        /// <summary>
        /// Is ProductionOrder Complete
        /// </summary>
        public System.Boolean IsProductionComplete { get; set; }

        /// <summary>
        /// ProductionOrder Quantity
        /// </summary>
        public System.Decimal ProductionOrderQuantity { get; set; }

        /// <summary>
        /// Material
        /// </summary>
        public Material SourceEntity { get; set; }

        /// <summary>
        /// ProductionOrder
        /// </summary>
        public ProductionOrder TargetEntity { get; set; }

        #endregion
    }
}
