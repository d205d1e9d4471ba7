/*
 * Represents a product version as a large set of independent settings grouped into economic,
 * material-transfer, general, maintenance, material and health-and-safety sections. It also holds
 * sub-products, binnings, unit conversion factors and five NgpDataSet context tables. It
 * references Flow, Step, ProductGroup and MapDefinition objects but copies nothing from them.
 * Non-nullable members start at 0 or false, nullable ones start unset, and no setter checks its
 * value. ProductCollection is a List<Product>.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Navigo.BusinessObjects
{
    public class Product : Torvonix.Foundation.BusinessObjects.EntityVersion
    {
        /// <summary>
        /// Flow, FlowPath and Step are independent, so setting Flow leaves FlowPath and Step
        /// unchanged.
        /// </summary>
        public Flow Flow { get; set; }
        public String FlowPath { get; set; }
        public Nullable<bool> IsEnabled { get; set; }
        public Step Step { get; set; }
        public String Type { get; set; }
        //Economic
        public decimal InitialUnitCost { get; set; }
        /// <summary>
        /// These cost, time and yield values are plain decimals and start at 0. IncludeInSchedule
        /// below is nullable and starts as null.
        /// </summary>
        public decimal FinishedUnitCost { get; set; }
        public decimal CycleTime { get; set; }
        public decimal Yield { get; set; }
        public Nullable<bool> IncludeInSchedule { get; set; }
        public String CapacityClass { get; set; }
        //Material Transfer
        public MaterialTransferMode MaterialTransferMode { get; set; }
        public MaterialTransferApprovalMode MaterialTransferApprovalMode { get; set; }
        /// <summary>
        /// A null default quantity is distinct from a default quantity of 0.
        /// </summary>
        public Nullable<decimal> MaterialTransferDefaultQuantity { get; set; }
        //General Settings
        public String DefaultUnits { get; set; }
        public String Maturity { get; set; }
        public MaterialTransferAllowedPickup MaterialTransferAllowedPickup { get; set; }
        public Nullable<decimal> MaterialTransferSerializationSize { get; set; }
        public Boolean IsBlocked { get; set; }
        /// <summary>
        /// ProductGroup has its own Flow, FlowPath, Step, DefaultUnits and Maturity. Those are
        /// separate from the same-named properties here, and nothing in either class copies values
        /// between them.
        /// </summary>
        public ProductGroup ProductGroup { get; set; }
        public MapDefinition DefaultMapDefinition { get; set; }
        //Maintenance Management
        public Boolean IsEnabledForMaintenanceManagement { get; set; }
        public Boolean MaintenanceManagementConsumeQuantity { get; set; }
        //Material Fields
        public String DefaultMaterialForm { get; set; }
        public String DefaultMaterialType { get; set; }
        public Boolean IsDurable { get; set; }
        /// <summary>
        /// Maximum and minimum material sizes are separate nullable decimals. Either may be null on
        /// its own, and the setters never compare them.
        /// </summary>
        public Nullable<decimal> MaximumMaterialSize { get; set; }
        public Nullable<bool> IsDiscrete { get; set; }
        public Nullable<decimal> MinimumMaterialSize { get; set; }
        public Boolean UseStockInScheduling { get; set; }
        //Health and Safety
        public Boolean HazardBiohazardous { get; set; }
        /// <summary>
        /// The four hazard classifications are nullable, so each may be unset, unlike the Boolean
        /// hazard and protection flags.
        /// </summary>
        public Nullable<ProductHazardClassificationFireType> HazardClassificationFire { get; set; }
        public Nullable<ProductHazardClassificationHealthType> HazardClassificationHealth { get; set; }
        public Nullable<ProductHazardClassificationInstabilityType> HazardClassificationInstability { get; set; }
        public Nullable<ProductHazardClassificationSpecificType> HazardClassificationSpecific { get; set; }
        /// <summary>
        /// Each hazard, protection and exposure flag is a non-nullable Boolean. A flag that was
        /// never set reads as false, the same as one set to false.
        /// </summary>
        public Boolean HazardCompressedGas { get; set; }
        public Boolean HazardCorrosive { get; set; }
        public Boolean HazardExplosion { get; set; }
        public Boolean HazardFatal { get; set; }
        public Boolean HazardFlammableMaterial { get; set; }
        public Boolean HazardHarmful { get; set; }
        public Boolean HazardHarmfulToTheEnvironment { get; set; }
        public Boolean HazardHealth { get; set; }
        public Boolean HazardOxidizing { get; set; }
        public Boolean ProtectionBoots { get; set; }
        public Boolean ProtectionBreathingApparatus { get; set; }
        public Boolean ProtectionChemicalGoggles { get; set; }
        public Boolean ProtectionDustMask { get; set; }
        public Boolean ProtectionFaceShield { get; set; }
        public Boolean ProtectionGloves { get; set; }
        public Boolean ProtectionProtectiveClothing { get; set; }
        public Boolean ProtectionSafetyGlasses { get; set; }
        public Boolean ProtectionSyntheticApron { get; set; }
        public Boolean ProtectionVaporRespirator { get; set; }
        public Boolean RouteOfExposureIngestion { get; set; }
        public Boolean RouteOfExposureInhalation { get; set; }
        public Boolean RouteOfExposureInjection { get; set; }
        public Boolean RouteOfExposureSkinAbsorption { get; set; }
        //Subproducts 
        public SubProductCollection SubProducts { get; set; }
        //Product Binning
        public ProductBinningCollection ProductBinnings { get; set; }
        //Unit Conversion
        public GenericTable UnitConversionFactors { get; set; }
        /// <summary>
        /// These five NgpDataSet tables are held apart from the typed SubProducts and
        /// ProductBinnings lists. Their layout is set by NgpDataSet, not by this class.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.NgpDataSet ProductBomContexts { get; set; }
        public Torvonix.Foundation.BusinessObjects.NgpDataSet ProductMapDefinitionContexts { get; set; }
        public Torvonix.Foundation.BusinessObjects.NgpDataSet ProductStepYieldAndCycleTimeContexts { get; set; }
        public Torvonix.Foundation.BusinessObjects.NgpDataSet ProductRecipeContexts { get; set; }
        public Torvonix.Foundation.BusinessObjects.NgpDataSet ProductRecipeParameterOverrides { get; set; }
    }

    /// <summary>
    /// Class to represent an Product Collection
    /// </summary>
    public class ProductCollection : List<Product>
    {
    }
}
