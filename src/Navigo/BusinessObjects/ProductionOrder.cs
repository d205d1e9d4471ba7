using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;
using Torvonix.Foundation.BusinessOrchestration.TimerManagement;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Production Order class, used to track a customer order.
    /// </summary>
    public class ProductionOrder : EntityInstance
    {
        /// <summary>
        /// Gets or sets active materials count.
        /// </summary>
        public int? ActiveMaterialsCount { get; set; }

        /// <summary>
        /// Gets or sets comment.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets completed Quantity.
        /// </summary>
        public decimal? CompletedQuantity { get; set; }

        /// <summary>
        /// Gets or sets customer.
        /// </summary>
        public Customer Customer { get; set; }

        /// <summary>
        /// Gets or sets delivered Quantity.
        /// </summary>
        public decimal? DeliveredQuantity { get; set; }

        /// <summary>
        /// Gets or sets distribution List.
        /// </summary>
        public string DistributionList { get; set; }

        /// <summary>
        /// Gets or sets due Date.
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Gets or sets facility.
        /// </summary>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets in Progress Quantity.
        /// </summary>
        public decimal? InProgressQuantity { get; set; }

        /// <summary>
        /// Gets or sets is Restricted.
        /// </summary>
        public bool? IsRestricted { get; set; }

        /// <summary>
        /// Gets or sets production Order Main State Model State Reason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets materials in Progress Count.
        /// </summary>
        public int? MaterialsInProgressCount { get; set; }

        /// <summary>
        /// Gets or sets materials completed Count.
        /// </summary>
        public int? MaterialsCompletedCount { get; set; }

        /// <summary>
        /// Gets or sets materials delivered Count.
        /// </summary>
        public int? MaterialsDeliveredCount { get; set; }

        /// <summary>
        /// Gets or sets notification Date.
        /// </summary>
        public DateTime? NotificationDate { get; set; }

        /// <summary>
        /// Gets or sets notify Changes.
        /// </summary>
        public bool? NotifyChanges { get; set; }

        /// <summary>
        /// Gets or sets number.
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Gets or sets order line.
        /// </summary>
        public int? OrderLine { get; set; }

        /// <summary>
        /// Gets or sets over Delivery Tolerance.
        /// </summary>
        public decimal? OverDeliveryTolerance { get; set; }

        /// <summary>
        /// Gets or sets owner Role.
        /// </summary>
        public Role OwnerRole { get; set; }

        /// <summary>
        /// Gets or sets planned StartDate value.
        /// </summary>
        public DateTime? PlannedStartDate { get; set; }

        /// <summary>
        /// Gets or sets planned EndDate value.
        /// </summary>
        public DateTime? PlannedEndDate { get; set; }

        /// <summary>
        /// Gets or sets priority.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Gets or sets product.
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or sets quantity.
        /// </summary>
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Gets or sets restrict On Complete.
        /// </summary>
        public bool? RestrictOnComplete { get; set; }

        /// <summary>
        /// Gets or sets production order system state.
        /// </summary>
        public ProductionOrderSystemState SystemState { get; set; }

        /// <summary>
        /// Gets or sets type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets units.
        /// </summary>
        public string Units { get; set; }

        /// <summary>
        /// Gets or sets validate the Production Order, deviating from the primary flow.
        /// </summary>
        public bool? ValidateMaterialProducts { get; set; }

        /// <summary>
        /// Gets or sets the value that determines whether the BOM explosion must be included in the planning.
        /// </summary>
        /// <value><c>true</c> if bom explosion must be included in planning; <c>false</c> otherwise.</value>
        public bool IncludeBOMExplosionInPlanning { get; set; }

        /// <summary>
        /// Gets or sets the value that determines whether the entity instance should be included in planning.
        /// </summary>
        /// <value><c>true</c> if entity instance should be included in planning; <c>false</c> otherwise.</value>
        public bool IncludeInPlanning { get; set; }

        /// <summary>
        /// Gets or sets the Under Delivery Tolerance.
        /// </summary>
        /// <value>The Under Delivery Tolerance.</value>
        public decimal UnderDeliveryTolerance { get; set; }

        /// <summary>
        /// Gets or sets flow.
        /// </summary>
        public Flow Flow { get; set; }

        /// <summary>
        /// Gets or sets flow Path.
        /// </summary>
        public string FlowPath { get; set; }

        /// <summary>
        /// Gets or sets step.
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Gets or sets materials of the production order.
        /// </summary>
        /// <value>The materials.</value>
        public MaterialCollection Materials { get; set; }
    }

    /// <summary>
    /// Production Order Collection.
    /// </summary>
    [CollectionDataContract(Name = "ProductionOrderList", ItemName = "ProductionOrder", Namespace = Constants.TorvonixSchema)]
    public class ProductionOrderCollection : List<ProductionOrder>
    {
    }
}
