using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents MaintenanceActivityOrderPart
    /// </summary>
    public partial class MaintenanceActivityOrderPart : EntityRelation
    {
        /// <summary>
        /// Represents a ActualQuantity of type Decimal
        /// </summary>
        public Nullable<decimal> ActualQuantity { get; set; }

        /// <summary>
        /// Represents a BOMProduct of type BOMProduct
        /// </summary>
		public BOMProduct BOMProduct { get; set; }

        /// <summary>
        /// Represents a ConsumeQuantity of type Boolean
        /// </summary>
		public bool ConsumeQuantity { get; set; }

        /// <summary>
        /// Represents a Cost of type Decimal
        /// </summary>
		public decimal Cost { get; set; }

        /// <summary>
        /// Represents a Order of type Int32
        /// </summary>
        public Nullable<int> Order { get; set; }

        /// <summary>
        /// Represents a PlanQuantity of type Decimal
        /// </summary>
        public Nullable<decimal> PlanQuantity { get; set; }

        /// <summary>
        /// Represents a SourceEntity of type MaintenanceActivityOrder
        /// </summary>
		public MaintenanceActivityOrder SourceEntity { get; set; }

        /// <summary>
        /// Represents a TargetEntity of type Product
        /// </summary>
		public Product TargetEntity { get; set; }

    }

    /// <summary>
    /// Represents a collection of MaintenanceActivityOrderPart objects.
    /// </summary>
    public partial class MaintenanceActivityOrderPartCollection : List<MaintenanceActivityOrderPart>
    {
        /// <summary>
        /// MaintenanceActivityOrderPartCollection
        /// </summary>
        public MaintenanceActivityOrderPartCollection()
        {
        }
    }
}
