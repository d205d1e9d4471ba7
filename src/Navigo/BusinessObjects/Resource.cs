using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Resource class.
    /// </summary>
    public class Resource : EntityInstance
    {
        /// <summary>
        /// Gets or sets Flag whether employees can be checked out in the check in/out transaction.
        /// </summary>
        public bool AllowEmployeeCheckOutOnCheckIn { get; set; }

        /// <summary>
        /// Gets or sets Allows Track In In Non-Working Time.
        /// </summary>
        public bool? AllowTrackInScheduleOverride { get; set; }

        /// <summary>
        /// Gets or sets Area.
        /// </summary>
        public Area Area { get; set; }

        /// <summary>
        /// Gets or sets Number of Attached Durable records.
        /// </summary>
        public int AttachedDurablesCount { get; set; }

        /// <summary>
        /// Gets or sets Flag to enable the automatic check out of all resource's checked in employees at the end of the shift.
        /// </summary>
        public bool AutomaticCheckOutAtEndOfShift { get; set; }

        /// <summary>
        /// Gets or sets Automation Address.
        /// </summary>
        public string AutomationAddress { get; set; }

        /// <summary>
        /// Gets or sets Automation mode.
        /// </summary>
        public ResourceAutomationMode AutomationMode { get; set; }

        /// <summary>
        /// Gets or sets Defines whether a resource can process in non-working time.
        /// </summary>
        public bool? CanProcessInNonWorkingTime { get; set; }

        /// <summary>
        /// Gets or sets Count of checked in employees.
        /// </summary>
        public int CheckedInEmployeesCount { get; set; }

        /// <summary>
        /// Gets or sets Defines whether a resource can contain other durable library or not.
        /// </summary>
        public bool? ContainsDurableLibrary { get; set; }

        /// <summary>
        /// Gets or sets Flag for determining if the resource enables MAO request when changing the state of the resource.
        /// </summary>
        public bool? EnableRequestMAOOnChangeState { get; set; }

        /// <summary>
        /// Gets or sets Cost per Hour.
        /// </summary>
        public decimal CostPerHour { get; set; }

        /// <summary>
        /// Gets or sets Cost per unit.
        /// </summary>
        public decimal CostPerUnit { get; set; }

        /// <summary>
        /// Gets or sets Current BOM Assembly type.
        /// </summary>
        public BOMAssemblyType? CurrentBOMAssemblyType { get; set; }

        /// <summary>
        /// Gets or sets BillOfMaterial.
        /// </summary>
        public BOM CurrentBOMVersion { get; set; }

        /// <summary>
        /// Gets or sets Recipe.
        /// </summary>
        public Recipe CurrentRecipeVersion { get; set; }

        /// <summary>
        /// Gets or sets Default Schedule transaction view.
        /// </summary>
        public DefaultScheduleView? DefaultScheduleView { get; set; }

        /// <summary>
        /// Gets or sets Default Setup Time.
        /// </summary>
        public decimal? DefaultSetupTime { get; set; }

        /// <summary>
        /// Gets or sets Default Setup Time Time Scale.
        /// </summary>
        public TimeScale? DefaultSetupTimeTimeScale { get; set; }

        /// <summary>
        /// Gets or sets Date and time that the resource is planned to be available.
        /// </summary>
        public DateTime? DispatchableDate { get; set; }

        /// <summary>
        /// Gets or sets Dispatching scheduling type.
        /// </summary>
        public DispatchScheduleType? DispatchScheduleType { get; set; }

        /// <summary>
        /// Gets or sets Display order used in GUI to show resources in order defined by user.
        /// </summary>
        public int? DisplayOrder { get; set; }

        /// <summary>
        /// Gets or sets Display path for the full resource hierarchy.
        /// </summary>
        public string DisplayPath { get; set; }

        /// <summary>
        /// Gets or sets a value between 0.0 and 1.0 that adjusts the time to process a material.
        /// </summary>
        public decimal? Efficiency { get; set; }

        /// <summary>
        /// Gets or sets Flag whether check in of employees is enabled for the resource.
        /// </summary>
        public bool EnableCheckIn { get; set; }

        /// <summary>
        /// Gets or sets It is used to indicate that resource personnel requirement will be checked against the employee in the given shift at the time of track in.
        /// </summary>
        public bool EnforceResourcePersonnelRequirementsAtTrackIn { get; set; }

        /// <summary>
        /// Gets or sets Flag for determining if the resource is excluded from scheduling.
        /// </summary>
        public bool? ExcludeFromScheduling { get; set; }

        /// <summary>
        /// Gets or sets Fixed Cost.
        /// </summary>
        public decimal FixedCost { get; set; }

        /// <summary>
        /// Gets or sets Count of entities on hold.
        /// </summary>
        public int HoldCount { get; set; }

        /// <summary>
        /// Gets or sets for automatically generating a new position.
        /// </summary>
        public bool? IsAutoGeneratePositionEnabled { get; set; }

        /// <summary>
        /// Gets or sets Flag to indicate whether the resource entity can acts as a scheduling entity or not.
        /// </summary>
        public bool? IsDispatchable { get; set; }

        /// <summary>
        /// Gets or sets Booleans used to mark if the resource is capable to perform the following requests.
        /// Download Recipe.
        /// </summary>
        public bool? IsDownloadRecipeCapable { get; set; }

        /// <summary>
        /// Gets or sets Booleans used to mark if the resource is capable to perform the following requests.
        /// Job Management.
        /// </summary>
        public bool? IsJobManagementCapable { get; set; }

        /// <summary>
        /// Gets or sets Booleans used to mark if the resource is capable to perform the following requests.
        /// Notify recipe selection change.
        /// </summary>
        public bool? IsNotifyRecipeSelectionChangeCapable { get; set; }

        /// <summary>
        /// Gets or sets Boolean used to mark if the resource allows product mixes or not.
        /// </summary>
        public bool? IsProductMixAllowed { get; set; }

        /// <summary>
        /// Gets or sets Specifies whether to execute recipe management on this resource.
        /// </summary>
        public bool? IsRecipeManagementEnabled { get; set; }

        /// <summary>
        /// Gets or sets Flag on whether to track sub-materials on this resource or not.
        /// </summary>
        public bool? IsSubMaterialTrackingEnabled { get; set; }

        /// <summary>
        /// Gets or sets Booleans used to mark if the resource is capable to perform the following requests.
        /// Upload Recipe.
        /// </summary>
        public bool? IsUploadRecipeCapable { get; set; }

        /// <summary>
        /// Gets or sets Last Recipe Costing Update.
        /// </summary>
        public DateTime? LastCostingUpdate { get; set; }

        /// <summary>
        /// Gets or sets Recipe.
        /// </summary>
        public Recipe LastRecipeVersion { get; set; }

        /// <summary>
        /// Gets or sets Load port type.
        /// </summary>
        public LoadPortType? LoadPortType { get; set; }

        /// <summary>
        /// Gets or sets Flag that determines if transactions of check in/out must be logged.
        /// </summary>
        public bool LogCheckInActivity { get; set; }

        /// <summary>
        /// Gets or sets Number of materials that are in process for the resource.
        /// </summary>
        public int? MaterialsInProcessCount { get; set; }

        /// <summary>
        /// Gets or sets Number of materials that are in queue for the resource.
        /// </summary>
        public int? MaterialsInQueueCount { get; set; }

        /// <summary>
        /// Gets or sets Number of materials that are processed for the resource.
        /// </summary>
        public int? MaterialsProcessedCount { get; set; }

        /// <summary>
        /// Gets or sets Reflects the maximum number of materials that can be in process concurrently.
        /// </summary>
        public int? MaxConcurrentMaterialsInProcess { get; set; }

        /// <summary>
        /// Gets or sets Minimum batch capacity.
        /// </summary>
        public decimal? MinimumBatchCapacityUsage { get; set; }

        /// <summary>
        /// Gets or sets Model of this resource.
        /// </summary>
        /// <remarks>Only applies to Measuring or Inspection resources.</remarks>
        public string Model { get; set; }

        /// <summary>
        /// Gets or sets Count of pending notifications.
        /// </summary>
        public int NotificationCount { get; set; }

        /// <summary>
        /// Gets or sets Container type of the durable container on the resource.
        /// </summary>
        public string PositionContainerType { get; set; }

        /// <summary>
        /// Gets or sets Default unit of measure for the resource positions.
        /// Only takes effect if LoadPortType is Numeric.
        /// </summary>
        public ResourcePositionUnitType? PositionUnitType { get; set; }

        /// <summary>
        /// Gets or sets Priority.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Gets or sets Date and time that resource started processing information.
        /// </summary>
        public DateTime? ProcessingDate { get; set; }

        /// <summary>
        /// Gets or sets Processing type for this resource.
        /// </summary>
        public ProcessingType ProcessingType { get; set; }

        /// <summary>
        /// Gets or sets It is used to configure the strictness of check in on materials operations.
        /// </summary>
        public bool RequireCheckInForMaterialOperations { get; set; }

        /// <summary>
        /// Gets or sets Only used for determining a default processing behavior.
        /// </summary>
        /// <remarks>- Process   - Represents a processing 'Step' - Transport - Represents a material handling device such as a 'Buffer' - Storage   - Represents a device used for storing materials such as an Oven or a Furnace - Measurement - Represents an equipment capable of Measure material - Inspection - Represents an equipment capable of Inspecting a material (usually visual inspection).</remarks>
        public string ResourceType { get; set; }

        /// <summary>
        /// Gets or sets Flag that allows or denies check in if AreaScanCapable property is set to true.
        /// </summary>
        public bool RestrictCheckIn { get; set; }

        /// <summary>
        /// Gets or sets restricted the resource to certain Material Form.
        /// </summary>
        public string RestrictedToMaterialForm { get; set; }

        /// <summary>
        /// Gets or sets Current running mode of this resource.
        /// </summary>
        public string RunningMode { get; set; }

        /// <summary>
        /// Gets or sets saturation for this resource.
        /// </summary>
        public decimal? Saturation { get; set; }

        /// <summary>
        /// Gets or sets Scheduling type at this resource.
        /// </summary>
        public SchedulingType SchedulingType { get; set; }

        /// <summary>
        /// Gets or sets selected Recipe.
        /// </summary>
        public Recipe SelectedRecipe { get; set; }

        /// <summary>
        /// Gets or sets Selected Recipe Source.
        /// </summary>
        public SelectedRecipeSource? SelectedRecipeSource { get; set; }

        /// <summary>
        /// Gets or sets Date and Time when the selected recipe was changed.
        /// </summary>
        public DateTime? SelectedRecipeTimeStamp { get; set; }

        /// <summary>
        /// Gets or sets Set the selected recipe corresponding to the resource.
        /// </summary>
        public string SelectedResourceRecipe { get; set; }

        /// <summary>
        /// Gets or sets Resource's serial number.
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets Setup Matrix you want to set to be used in this resource.
        /// </summary>
        public SetupMatrix SetupMatrix { get; set; }

        /// <summary>
        /// Gets or sets Sort Rule Set.
        /// </summary>
        public SortRuleSet SortRuleSet { get; set; }

        /// <summary>
        /// Gets or sets Current system state of the resource.
        /// </summary>
        public ResourceSystemState SystemState { get; set; }

        /// <summary>
        /// Gets or sets Total number of positions.
        /// </summary>
        public int? TotalPositions { get; set; }

        /// <summary>
        /// Gets or sets When a resource is registered in NAVIGO, it must be associated with a Resource Type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets Number of positions used, or reserved.
        /// </summary>
        public int? UsedPositions { get; set; }

        /// <summary>
        /// Gets or sets Determines if the given default view should use timeline widget to simulate drag/click and drop actions.
        /// </summary>
        public bool UseTimelineInDefaultScheduleView { get; set; }

        /// <summary>
        /// Gets or sets Supplier who makes the resource.
        /// </summary>
        public string Vendor { get; set; }

        /// <summary>
        /// Gets or sets Flag for indicating to use default material recipe/bom validation.
        /// </summary>
        public bool? VerifyMaterialRecipeAtTrackIn { get; set; }

        /// <summary>
        /// Gets or sets VerifyMaterialBOMAtTrackIn.
        /// </summary>
        public bool? VerifyMaterialBOMAtTrackIn { get; set; }

        /// <summary>
        /// Gets or sets Number of minutes to track in on the resource if there is a schedule planned for it.
        /// </summary>
        public int ScheduleTrackInTolerance { get; set; }

        /// <summary>
        /// Gets or sets Defines the quantity of the resource slot chosen.
        /// </summary>
        public decimal ResourceViewScheduleTimeFrame { get; set; }

        /// <summary>
        /// Gets or sets Date and time that the resource is planned to be available for scheduling.
        /// </summary>
        public DateTime? ScheduleAvailabilityDate { get; set; }

        /// <summary>
        /// Gets or sets Durable positions on durable counters on Durable Library resources.
        /// </summary>
        public int? DurablePositions { get; set; }

        /// <summary>
        /// Gets or sets a boolean flag used to indicate if the system should execute the propagation rule or not.
        /// These propagation rules are executed to validate and propagate child resource changes to parent entities.
        /// </summary>
        public bool? PropagateUp { get; set; }

        /// <summary>
        /// Gets or sets A boolean flag used to indicate if the system should execute the validation rule or not while updating the resource details.
        /// </summary>
        public bool? ValidateDown { get; set; }

        /// <summary>
        /// Gets or sets ResourceGroup.
        /// </summary>
        public string ResourceGroup { get; set; }

        /// <summary>
        /// Gets or sets InSetup.
        /// </summary>
        public bool InSetup { get; set; }

        /// <summary>
        /// Gets or sets Number of Parent Resource records.
        /// </summary>
        public int ParentResourcesCount { get; set; }

        /// <summary>
        /// Gets or sets Number of Sub Resource records.
        /// </summary>
        public int SubResourcesCount { get; set; }

        /// <summary>
        /// Gets or sets dispatch maximum materials results.
        /// </summary>
        public int? DispatchMaximumMaterialResults { get; set; }

        /// <summary>
        /// Gets or sets the value that determines whether the entity instance should be included in planning.
        /// </summary>
        /// <value><c>true</c> if entity instance should be included in planning; <c>false</c> otherwise.</value>
        public bool IncludeInPlanning { get; set; }

        /// <summary>
        /// Gets or sets address Format of Innermost dimension.
        /// </summary>
        public string Dimension0AddressFormat { get; set; }

        /// <summary>
        /// Gets or sets OrderBy of Innermost dimension.
        /// </summary>
        public VerticalOrientation? Dimension0Orientation { get; set; }

        /// <summary>
        /// Gets or sets size of Innermost dimension.
        /// </summary>
        public int? Dimension0Size { get; set; }

        /// <summary>
        /// Gets or sets address Format of Dimension X.
        /// </summary>
        public string DimensionXAddressFormat { get; set; }

        /// <summary>
        /// Gets or sets OrderBy of Dimension X.
        /// </summary>
        public HorizontalOrientation? DimensionXOrientation { get; set; }

        /// <summary>
        /// Gets or sets size of Dimension X.
        /// </summary>
        public int? DimensionXSize { get; set; }

        /// <summary>
        /// Gets or sets address Format of Dimension Y .
        /// </summary>
        public string DimensionYAddressFormat { get; set; }

        /// <summary>
        /// Gets or sets OrderBy of Dimension Y.
        /// </summary>
        public VerticalOrientation? DimensionYOrientation { get; set; }

        /// <summary>
        /// Gets or sets size of Dimension Y.
        /// </summary>
        public int? DimensionYSize { get; set; }

        /// <summary>
        /// Gets or sets address Format of Dimension Z.
        /// </summary>
        public string DimensionZAddressFormat { get; set; }

        /// <summary>
        /// Gets or sets OrderBy of Dimension Z.
        /// </summary>
        public DepthOrientation? DimensionZOrientation { get; set; }

        /// <summary>
        /// Gets or sets size of Dimension Z.
        /// </summary>
        public int? DimensionZSize { get; set; }

        /// <summary>
        /// Gets or sets number of dimensions used for Storage resources.
        /// </summary>
        public int? StorageDimensions { get; set; }

        /// <summary>
        /// Gets or sets the combined address format that will be used to calculate the address of the storage resource positions.
        /// </summary>
        public string StoragePositionAddressFormat { get; set; }

        /// <summary>
        /// Gets or sets whether the position address used is stored in the database or interpreted at runtime.
        /// </summary>
        public bool TrackPositions { get; set; }

        /// <summary>
        /// Gets or sets CalibrationStatus.
        /// </summary>
        public ResourceCalibrationStatusType? CalibrationStatus { get; set; }

        /// <summary>
        /// Gets or sets Calibration Service required to calibrate stepdetails.
        /// </summary>
        public Service InstrumentService { get; set; }

        /// <summary>
        /// Gets or sets Date of last calibration of the instrument.
        /// </summary>
        public DateTime? LastCalibrationDate { get; set; }

        /// <summary>
        /// Gets or sets Measurement units.
        /// </summary>
        public string MeasurementUnits { get; set; }

        /// <summary>
        /// Gets or sets Precision.
        /// </summary>
        public decimal? Precision { get; set; }

        /// <summary>
        /// Gets or sets Precision units.
        /// </summary>
        public string PrecisionUnits { get; set; }

        /// <summary>
        /// Gets or sets If true  then resource processing options are limited and processing of a material on the resource may generate a move event. For example - If the resource is a step or TH with process or storage type processing then we cannot place the material on hold while it is being processed. - If the resource is a step or TH with process or storage type processing then we cannot perform a REPLACE operation on the material while it is being processed.
        /// </summary>
        public bool PreserveMaterialIntegrity { get; set; }

        /// <summary>
        /// Gets or sets Services related to the Resource.
        /// </summary>
        public ResourceServiceCollection ResourceServices { get; set; }

        /// <summary>
        /// Gets or sets Materials related to the Resource.
        /// </summary>
        public MaterialResourceCollection ResourceMaterials { get; set; }

        /// <summary>
        /// Gets or sets Containers related to the Resource.
        /// </summary>
        public ContainerResourceCollection ResourceContainers { get; set; }

        /// <summary>
        /// Gets or sets Resource Specific Data Collection Contexts.
        /// </summary>
        public NgpDataSet ResourceDataCollectionContexts { get; set; }

        /// <summary>
        /// Gets or sets Resource Specific Chart Contexts.
        /// </summary>
        public NgpDataSet ResourceChartContexts { get; set; }

        /// <summary>
        /// Gets or sets Resource Specific Checklist Contexts.
        /// </summary>
        public NgpDataSet ResourceChecklistContexts { get; set; }

        /// <summary>
        /// Gets or sets Resource Capacity information by Data Collection Instance.
        /// </summary>
        public NgpDataSet ResourceCapacity { get; set; }

        /// <summary>
        /// Gets or sets Resource Specific Recipe Contexts.
        /// </summary>
        public NgpDataSet ResourceRecipeContexts { get; set; }

        /// <summary>
        /// Gets or sets ResourceProtocols.
        /// </summary>
        public ProtocolResourceCollection ResourceProtocols { get; set; }

        /// <summary>
        /// Gets or sets Location Latitude.
        /// </summary>
        public decimal? LocationLatitude { get; set; }

        /// <summary>
        /// Gets or sets Location Longitude.
        /// </summary>
        public decimal? LocationLongitude { get; set; }

        /// <summary>
        /// Gets or sets Location Altitude.
        /// </summary>
        public decimal? LocationAltitude { get; set; }

        /// <summary>
        /// Gets or sets Resource(s) inheriting from the current Resource.
        /// </summary>
        /// <value>Child Resource Collection.</value>
        public ResourceCollection SubResources { get; set; }

        /// <summary>
        /// Gets or sets Resource(s) from which the current Resource is inherited.
        /// </summary>
        /// <value>Parent Resource Collection.</value>
        public ResourceCollection ParentResources { get; set; }

        /// <summary>
        /// Gets or sets personnel Requirements related to the resource.
        /// </summary>
        public ResourcePersonnelRequirementsCollection ResourcePersonnelRequirements { get; set; }

        /// <summary>
        /// Gets or sets Employees related to the Resource.
        /// </summary>
        public ResourceEmployeeCollection ResourceEmployees { get; set; }

        /// <summary>
        /// Gets or sets list of ideal cycle times by resource.
        /// </summary>
        public NgpDataSet ResourceIdealCycleTime { get; set; }
    }

    /// <summary>
    /// Resource Collection.
    /// </summary>
    [CollectionDataContract(Name = "ResourceList", ItemName = "Resource", Namespace = Constants.TorvonixSchema)]
    public class ResourceCollection : List<Resource>
    {
    }
}
