using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Material class.
    /// </summary>
    public class Material : EntityInstance
    {
        /// <summary>
        /// Gets or sets assembled quantity.
        /// </summary>
        public decimal AssembledQuantity { get; set; }

        /// <summary>
        /// Gets or sets cost.
        /// </summary>
        public decimal Cost { get; set; }

        /// <summary>
        /// Gets or sets CurrentBOMAssemblyType.
        /// </summary>
        public BOMAssemblyType? CurrentBOMAssemblyType { get; set; }

        /// <summary>
        /// Gets or sets bom.
        /// </summary>
        public BOM CurrentBOMVersion { get; set; }

        /// <summary>
        /// Gets or sets checklist Instance.
        /// </summary>
        public ChecklistInstance CurrentChecklistInstance { get; set; }

        /// <summary>
        /// Gets or sets dataCollectionInstance.
        /// </summary>
        public DataCollectionInstance CurrentDataCollectionInstance { get; set; }

        /// <summary>
        /// Gets or sets materialTransfer.
        /// </summary>
        public MaterialTransfer CurrentMaterialTransfer { get; set; }

        /// <summary>
        /// Gets or sets recipeInstance.
        /// </summary>
        public RecipeInstance CurrentRecipeInstance { get; set; }

        /// <summary>
        /// Gets or sets scheduleJob.
        /// </summary>
        public ScheduleJob CurrentScheduleJob { get; set; }

        /// <summary>
        /// Gets or sets date entered facility.
        /// </summary>
        public DateTime? DateEnteredFacility { get; set; }

        /// <summary>
        /// Gets or sets date Entered Step.
        /// </summary>
        public DateTime? DateEnteredStep { get; set; }

        /// <summary>
        /// Gets or sets due Date.
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Gets or sets expiration date.
        /// </summary>
        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// Gets or sets facility.
        /// </summary>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets the flow version.
        /// </summary>
        public Flow Flow { get; set; }

        /// <summary>
        /// Gets or sets the flow path.
        /// </summary>
        /// <value> flow path string.</value>
        public string FlowPath { get; set; }

        /// <summary>
        /// Gets or sets the Material Form number.
        /// </summary>
        public string Form { get; set; }

        /// <summary>
        /// Gets or sets hold count.
        /// </summary>
        public int HoldCount { get; set; }

        /// <summary>
        /// Gets or sets inTransit from State.
        /// </summary>
        public InTransitFromState InTransitFromState { get; set; }

        /// <summary>
        /// Gets or sets inTransit to Facility.
        /// </summary>
        public Facility InTransitToFacility { get; set; }

        /// <summary>
        /// Gets or sets inTransit Type.
        /// </summary>
        public MaterialInTransferType? InTransitType { get; set; }

        /// <summary>
        /// Gets or sets inhibit Move From Step.
        /// </summary>
        public bool? InhibitMoveFromStep { get; set; }

        /// <summary>
        /// Gets or sets inhibit Ship.
        /// </summary>
        public bool? InhibitShip { get; set; }

        /// <summary>
        /// Gets or sets is Delivered.
        /// </summary>
        public bool IsDelivered { get; set; }

        /// <summary>
        /// Gets or sets should extracted information be dispatchable.
        /// </summary>
        public bool? IsDispatchable { get; set; }

        /// <summary>
        /// Gets or sets if the material belongs to a non-sequential block set or not.
        /// </summary>
        public bool? IsInNonSequentialBlock { get; set; }

        /// <summary>
        /// Gets or sets if the material is in the store or not.
        /// </summary>
        public bool? IsInStore { get; set; }

        /// <summary>
        /// Gets or sets is Production Complete.
        /// </summary>
        public bool IsProductionComplete { get; set; }

        /// <summary>
        /// Gets or sets last Process State.
        /// </summary>
        public LastProcessState LastProcessState { get; set; }

        /// <summary>
        /// Gets or sets the last processed resource maintained for verification.
        /// </summary>
        public Resource LastProcessedResource { get; set; }

        /// <summary>
        /// Gets or sets location.
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Gets or sets notification Count.
        /// </summary>
        public int NotificationCount { get; set; }

        /// <summary>
        /// Gets or sets open exception protocols count.
        /// </summary>
        public int? OpenExceptionProtocolsCount { get; set; }

        /// <summary>
        /// Gets or sets order number.
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Gets or sets parent material.
        /// </summary>
        public Material ParentMaterial { get; set; }

        /// <summary>
        /// Gets or sets primary Quantity.
        /// </summary>
        public decimal? PrimaryQuantity { get; set; }

        /// <summary>
        /// Gets or sets primary Units.
        /// </summary>
        /// <value>primary Units.</value>
        public string PrimaryUnits { get; set; }

        /// <summary>
        /// Gets or sets secondary Units.
        /// </summary>
        public string SecondaryUnits { get; set; }

        /// <summary>
        /// Gets or sets the Material priority.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Gets or sets product.
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or sets production order.
        /// </summary>
        public ProductionOrder ProductionOrder { get; set; }

        /// <summary>
        /// Gets or sets production order Quantity.
        /// </summary>
        public decimal ProductionOrderQuantity { get; set; }

        /// <summary>
        /// Gets or sets required Service.
        /// </summary>
        public Service RequiredService { get; set; }

        /// <summary>
        /// Gets or sets resourceAssociation Type.
        /// </summary>
        public MaterialResourceAssociationType ResourceAssociationType { get; set; }

        /// <summary>
        /// Gets or sets rework count.
        /// </summary>
        public int ReworkCount { get; set; }

        /// <summary>
        /// Gets or sets secondary Quantity.
        /// </summary>
        public decimal? SecondaryQuantity { get; set; }

        /// <summary>
        /// Gets or sets shipping Label.
        /// </summary>
        public string ShippingLabel { get; set; }

        /// <summary>
        /// Gets or sets split Merge Restriction Type.
        /// </summary>
        public SplitMergeRestrictionType SplitMergeRestrictionType { get; set; }

        /// <summary>
        /// Gets or sets step.
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Gets or sets sub Material Count.
        /// </summary>
        public int SubMaterialCount { get; set; }

        /// <summary>
        /// Gets or sets sub Materials Cost.
        /// </summary>
        public decimal SubMaterialsCost { get; set; }

        /// <summary>
        /// Gets or sets sub Materials Deferred Cost.
        /// </summary>
        public decimal SubMaterialsDeferredCost { get; set; }

        /// <summary>
        /// Gets or sets sub Materials Primary Quantity.
        /// </summary>
        public decimal? SubMaterialsPrimaryQuantity { get; set; }

        /// <summary>
        /// Gets or sets sub Materials Secondary Quantity.
        /// </summary>
        public decimal? SubMaterialsSecondaryQuantity { get; set; }

        /// <summary>
        /// Gets or sets the current system state of the material.
        /// </summary>
        public MaterialSystemState SystemState { get; set; }

        /// <summary>
        /// Gets or sets track In Date.
        /// </summary>
        public DateTime? TrackInDate { get; set; }

        /// <summary>
        /// Gets or sets track Out Date.
        /// </summary>
        public DateTime? TrackOutDate { get; set; }

        /// <summary>
        /// Gets or sets track-in Primary Quantity.
        /// </summary>
        public decimal? TrackInPrimaryQuantity { get; set; }

        /// <summary>
        /// Gets or sets track-in Secondary Quantity.
        /// </summary>
        public decimal? TrackInSecondaryQuantity { get; set; }

        /// <summary>
        /// Gets or sets the Material type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets vendor.
        /// </summary>
        public string Vendor { get; set; }

        /// <summary>
        /// Gets or sets time Constraints Count.
        /// </summary>
        public int TimeConstraintsCount { get; set; }

        /// <summary>
        /// Gets or sets earliest Time Constraint Date.
        /// </summary>
        public DateTime? EarliestTimeConstraintDate { get; set; }

        /// <summary>
        /// Gets or sets earliest Time Constraint Type.
        /// </summary>
        public ConstraintType? EarliestTimeConstraintType { get; set; }

        /// <summary>
        /// Gets or sets current samplingPattern assigned to the Material.
        /// </summary>
        public SamplingPattern CurrentSamplingPattern { get; set; }

        /// <summary>
        /// Gets or sets current samplingSequence, this attribute is applicable when current sampling pattern belongs to manual pattern type.
        /// </summary>
        public int? SamplingSequence { get; set; }

        /// <summary>
        /// Gets or sets required future action.
        /// </summary>
        public FutureAction RequiredFutureAction { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether material is hot or not.
        /// </summary>
        /// <value>
        /// A value indicating whether material is hot or not.
        /// <c>true</c> if the material is hot; otherwise, <c>false</c>.
        /// </value>
        public bool IsHot { get; set; }

        /// <summary>
        /// Gets or sets last process step Resource.
        /// </summary>
        public Resource LastProcessStepResource { get; set; }

        /// <summary>
        /// Gets or sets wafer map.
        /// </summary>
        public Map MasterMap { get; set; }

        /// <summary>
        /// Gets or sets synchronize map units.
        /// </summary>
        /// <value>
        /// The synchronize map units.
        /// </value>
        public string SynchronizeMapUnits { get; set; }

        /// <summary>
        /// Gets or sets the cost center since when the material is being transferred.
        /// </summary>
        /// <value>
        /// The cost center since when the material is being transferred.
        /// </value>
        public string MaterialTransferCostCenter { get; set; }

        /// <summary>
        /// Gets or sets the facility from which the material is being transferred.
        /// </summary>
        /// <value>
        /// The facility from which the material is being transferred.
        /// </value>
        public Facility MaterialTransferFromFacility { get; set; }

        /// <summary>
        /// Gets or sets Recipe.
        /// </summary>
        public Recipe LastRecipe { get; set; }

        /// <summary>
        /// Gets or sets  Maximum assemble date.
        /// </summary>
        /// <value>
        /// The Maximum assemble date.
        /// </value>
        public DateTime? MaximumAssembleDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is overriding product block.
        /// </summary>
        /// <value><c>true</c> if this instance is overriding product block; otherwise, <c>false</c>.</value>
        public bool OverrideProductBlock { get; set; }

        /// <summary>
        /// Gets or sets BOM line losses mode.
        /// </summary>
        /// <value>Track-out losses mode.</value>
        public BOMTrackOutLossesMode? CurrentBOMTrackOutLossesMode { get; set; }

        /// <summary>
        /// Gets or sets maintenanceHoldCount.
        /// </summary>
        public int MaintenanceHoldCount { get; set; }

        /// <summary>
        /// Gets or sets off Flow Count.
        /// </summary>
        public int OffFlowCount { get; set; }

        /// <summary>
        /// Gets or sets possible Start Date.
        /// </summary>
        public DateTime? PossibleStartDate { get; set; }

        /// <summary>
        /// Gets or sets top Most Material.
        /// </summary>
        public Material TopMostMaterial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether current material is used to account for ProductionOrder.Quantity value.
        /// </summary>
        public bool AccountsToProductionOrderQuantity { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether material is excluded from scheduling.
        /// </summary>
        public bool ExcludeFromScheduling { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether current material has any dependency material which has current material as To material.
        /// </summary>
        public bool HasFromDependencies { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether current material has any dependency material which has current material as From material.
        /// </summary>
        public bool HasToDependencies { get; set; }

        /// <summary>
        /// Gets or sets current note.
        /// </summary>
        public FutureAction CurrentNote { get; set; }

        /// <summary>
        /// Gets or sets BOM line weigh and dispense mode.
        /// </summary>
        public BOMWeighAndDispenseMode? CurrentBOMWeighAndDispenseMode { get; set; }

        /// <summary>
        /// Gets or sets the experiment associated to the material.
        /// </summary>
        public Experiment Experiment { get; set; }

        /// <summary>
        /// Gets or sets the name of the group of materials for the experiment.
        /// </summary>
        public string ExperimentMaterialGroupName { get; set; }

        /// <summary>
        /// Gets or sets the number of the material in the group of materials to be reacted.
        /// </summary>
        public int? ExperimentSubMaterialNumber { get; set; }

        /// <summary>
        /// Gets or sets target quantity for the Material.
        /// </summary>
        public decimal? TargetMaterialQuantity { get; set; }

        /// <summary>
        /// Gets or sets target unit of measure.
        /// This field is used to convert the material's primary quantity to the target quantity and units.
        /// </summary>
        public string TargetMaterialUnits { get; set; }

        /// <summary>
        /// Gets or sets depth of the material to the topmost material.
        /// </summary>
        public int? DepthToTopMost { get; set; }

        /// <summary>
        /// Gets or sets Location Altitude.
        /// </summary>
        public decimal? LocationAltitude { get; set; }

        /// <summary>
        /// Gets or sets Location Latitude.
        /// </summary>
        public decimal? LocationLatitude { get; set; }

        /// <summary>
        /// Gets or sets Location Longitude.
        /// </summary>
        public decimal? LocationLongitude { get; set; }

        /// <summary>
        /// Gets or sets Containers related to a material.
        /// </summary>
        /// <value>Material Container Collection.</value>
        public MaterialContainerCollection MaterialContainer { get; set; }

        /// <summary>
        /// Gets or sets list of material Hold Reasons applied on it.
        /// </summary>
        /// <value>Hold Reasons applied.</value>
        public MaterialHoldReasonCollection MaterialHoldReasons { get; set; }

        /// <summary>
        /// Gets or sets Protocols related to the Material.
        /// </summary>
        /// <value>Material Protocols.</value>
        public ProtocolMaterialCollection MaterialProtocols { get; set; }

        /// <summary>
        /// Gets or sets Remote Export related to the Material.
        /// </summary>
        /// <value>Material Remote Export.</value>
        public MaterialRemoteExportCollection MaterialRemoteExport { get; set; }

        /// <summary>
        /// Gets or sets Resources related to a material.
        /// </summary>
        /// <value>Material Resource Collection.</value>
        public MaterialResourceCollection MaterialResourceRelations { get; set; }

        /// <summary>
        /// Gets or sets offFlow operations related to a material.
        /// </summary>
        public MaterialOffFlowCollection MaterialOffFlows { get; set; }

        /// <summary>
        /// Gets or sets returns a material's sub-materials.
        /// </summary>
        /// <value>The sub materials.</value>
        public MaterialCollection SubMaterials { get; set; }

        /// <summary>
        /// Gets or sets Durable data to be returned.
        /// </summary>
        public NgpDataSet MaterialDurableContexts { get; set; }
    }

    /// <summary>
    /// MaterialCollection.
    /// </summary>
    [CollectionDataContract(Name = "MaterialList", ItemName = "Material", Namespace = Constants.TorvonixSchema)]
    public class MaterialCollection : List<Material>
    {
    }
}
