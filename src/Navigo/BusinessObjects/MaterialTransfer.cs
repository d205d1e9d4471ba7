using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents MaterialTransfer
    /// </summary>
    public partial class MaterialTransfer : EntityInstance
    {
        /// <summary>
        /// Represents a AllowedPickup of type MaterialTransferAllowedPickup
        /// </summary>
		public MaterialTransferAllowedPickup AllowedPickup { get; set; }

        /// <summary>
        /// Represents a CostCenter of type String
        /// </summary>
        public string CostCenter { get; set; }

        /// <summary>
        /// Represents a ForMaterial of type Material
        /// </summary>
		public Material ForMaterial { get; set; }

        /// <summary>
        /// Represents a MAO of type MaintenanceActivityOrder
        /// </summary>
		public MaintenanceActivityOrder MAO { get; set; }

        /// <summary>
        /// Represents a ReturnMaterial of type Material
        /// </summary>
		public Material ReturnMaterial { get; set; }

        /// <summary>
        /// Represents a SerializationSize of type Decimal
        /// </summary>
        public Nullable<decimal> SerializationSize { get; set; }

        /// <summary>
        /// Represents a ActualDeliveryDate of type DateTime
        /// </summary>
        public Nullable<DateTime> ActualDeliveryDate { get; set; }

        /// <summary>
        /// Represents a ApprovedBy of type Employee
        /// </summary>
		public Employee ApprovedBy { get; set; }

        /// <summary>
        /// Represents a ApprovedOn of type DateTime
        /// </summary>
        public Nullable<DateTime> ApprovedOn { get; set; }

        /// <summary>
        /// Represents a DeliveredQuantity of type Decimal
        /// </summary>
        public Nullable<decimal> DeliveredQuantity { get; set; }

        /// <summary>
        /// Represents a FromArea of type Area
        /// </summary>
		public Area FromArea { get; set; }

        /// <summary>
        /// Represents a FromFacility of type Facility
        /// </summary>
		public Facility FromFacility { get; set; }

        /// <summary>
        /// Represents a FromResource of type Resource
        /// </summary>
		public Resource FromResource { get; set; }

        /// <summary>
        /// Represents a FromStep of type Step
        /// </summary>
		public Step FromStep { get; set; }

        /// <summary>
        /// Represents a Location of type String
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Represents a MainStateModelStateReason of type String
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Represents a MaintenanceActivityOrder of type MaintenanceActivityOrder
        /// </summary>
		public MaintenanceActivityOrder MaintenanceActivityOrder { get; set; }

        /// <summary>
        /// Represents a MaterialTransferMaterialsCount of type Int32
        /// </summary>
        public Nullable<int> MaterialTransferMaterialsCount { get; set; }

        /// <summary>
        /// Represents a PreparedQuantity of type Decimal
        /// </summary>
        public Nullable<decimal> PreparedQuantity { get; set; }

        /// <summary>
        /// Represents a Product of type Product
        /// </summary>
		public Product Product { get; set; }

        /// <summary>
        /// Represents a RecurrenceCount of type Int32
        /// </summary>
        public Nullable<int> RecurrenceCount { get; set; }

        /// <summary>
        /// Represents a RecurrenceInterval of type Int32
        /// </summary>
        public Nullable<int> RecurrenceInterval { get; set; }

        /// <summary>
        /// Represents a RecurrenceType of type MaterialTransferRecurrenceType
        /// </summary>
		public MaterialTransferRecurrenceType RecurrenceType { get; set; }

        /// <summary>
        /// Represents a RequestComment of type String
        /// </summary>
        public string RequestComment { get; set; }

        /// <summary>
        /// Represents a RequestedBy of type Employee
        /// </summary>
		public Employee RequestedBy { get; set; }

        /// <summary>
        /// Represents a RequestedDeliveryDate of type DateTime
        /// </summary>
        public Nullable<DateTime> RequestedDeliveryDate { get; set; }

        /// <summary>
        /// Represents a RequestedMaterial of type String
        /// </summary>
        public string RequestedMaterial { get; set; }

        /// <summary>
        /// Represents a RequestedQuantity of type Decimal
        /// </summary>
        public Nullable<decimal> RequestedQuantity { get; set; }

        /// <summary>
        /// Represents a SystemState of type MaterialTransferSystemState
        /// </summary>
		public MaterialTransferSystemState SystemState { get; set; }

        /// <summary>
        /// Represents a ToArea of type Area
        /// </summary>
		public Area ToArea { get; set; }

        /// <summary>
        /// Represents a ToFacility of type Facility
        /// </summary>
		public Facility ToFacility { get; set; }

        /// <summary>
        /// Represents a ToResource of type Resource
        /// </summary>
		public Resource ToResource { get; set; }

        /// <summary>
        /// Represents a ToStep of type Step
        /// </summary>
		public Step ToStep { get; set; }

        /// <summary>
        /// Represents a TransferMode of type MaterialTransferMode
        /// </summary>
		public MaterialTransferMode TransferMode { get; set; }

        /// <summary>
        /// Represents a Type of type MaterialTransferType
        /// </summary>
		public MaterialTransferType Type { get; set; }

        /// <summary>
        /// Represents a Urgency of type String
        /// </summary>
        public string Urgency { get; set; }

        /// <summary>
        /// Represents a PickupEmployee of type Employee
        /// </summary>
		public Employee PickupEmployee { get; set; }

        /// <summary>
        /// Represents a RequestedUnits of type String
        /// </summary>
        public string RequestedUnits { get; set; }

        /// <summary>
        /// Represents a RefuseReason of type String
        /// </summary>
        public string RefuseReason { get; set; }

        /// <summary>
        /// Represents a OriginalMaterialTransferType of type MaterialTransferType
        /// </summary>
		public MaterialTransferType OriginalMaterialTransferType { get; set; }

        /// <summary>
        /// Represents a ReturnReason of type String
        /// </summary>
        public string ReturnReason { get; set; }

        /// <summary>
        /// Represents a MaterialTransferMaterials of type MaterialTransferMaterialCollection
        /// </summary>
		public MaterialTransferMaterialCollection MaterialTransferMaterials { get; set; }

        /// <summary>
        /// Represents a AllowePickupVerbose of type String
        /// </summary>
        public string AllowePickupVerbose { get; set; }

    }

    /// <summary>
    /// Represents a collection of MaterialTransfer objects.
    /// </summary>
    public partial class MaterialTransferCollection : List<MaterialTransfer>
    {
        /// <summary>
        /// MaterialTransferCollection
        /// </summary>
        public MaterialTransferCollection()
        {
        }
    }
}
