/*
 * Describes a step as a large set of independent settings: scheduling and spread flags, cost
 * rates, loss classifications, sampling, setup time, sort rules, units and processing options. It
 * also holds reason lists, areas and several NgpDataSet context tables. No property derives from
 * another, so related values such as the cost rates or the loss-classification slots are each
 * assigned on their own. Non-nullable members start at 0 or false, and nullable ones start unset.
 * StepCollection is a plain List<Step>.
 */
using System;
using System.Collections.Generic;
using Torvonix.Navigo.Common;
using Torvonix.Foundation.BusinessObjects;
using TorvonixFBO = Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class Step : Torvonix.Foundation.BusinessObjects.EntityInstance
    {
        public Boolean CanSpreadAcrossResources { get; set; }
        public Boolean CanSpreadAcrossWorkingTimes { get; set; }
        /// <summary>
        /// The cost values here and below (per hour, per unit, fixed, labor and resource) are
        /// separate decimals, and nothing in this class totals them.
        /// </summary>
        public decimal CostPerHour { get; set; }
        public decimal CostPerUnit { get; set; }
        /// <summary>
        /// These nullable flags have three states: null, true and false.
        /// </summary>
        public Nullable<bool> DefaultLinkedDispatchAndTrackIn { get; set; }
        public Nullable<bool> DefaultLinkedTrackOutAndMoveNext { get; set; }
        public DefaultScheduleView DefaultScheduleView { get; set; }
        public Nullable<int> DisplayOrder { get; set; }
        public Boolean EnableTimeConstraints { get; set; }
        public decimal FixedCost { get; set; }
        public Nullable<bool> HideLossBonusAtTrackOut { get; set; }
        public Nullable<bool> IncludeInSchedule { get; set; }
        public Nullable<bool> IsAutoSplitByProductEnabled { get; set; }
        public Nullable<bool> IsDecimalQuantityAllowed { get; set; }
        public Boolean IsMaterialTransferStep { get; set; }
        public Nullable<bool> IsPassThrough { get; set; }
        public Boolean IsSamplingEvaluationStep { get; set; }
        public Nullable<bool> IsShippingAllowed { get; set; }
        public decimal LaborCostPerHour { get; set; }
        /// <summary>
        /// Lookup tables 1-4 and names 1-4 form four numbered slots held as eight independent
        /// strings. Slot 2's table and slot 2's name are tied only by the shared number.
        /// </summary>
        public String LossClassificationLookupTable1 { get; set; }
        public String LossClassificationLookupTable2 { get; set; }
        public String LossClassificationLookupTable3 { get; set; }
        public String LossClassificationLookupTable4 { get; set; }
        public String LossClassificationName1 { get; set; }
        public String LossClassificationName2 { get; set; }
        public String LossClassificationName3 { get; set; }
        public String LossClassificationName4 { get; set; }
        public PrintableDocument LotTraveler { get; set; }
        public Boolean MarksProductCompletion { get; set; }
        public String Maturity { get; set; }
        public String PrimaryUnits { get; set; }
        public Service ProcessedStorageService { get; set; }
        public Service QueuedStorageService { get; set; }
        public decimal ResourceCostPerHour { get; set; }
        public decimal ResourceCostPerUnit { get; set; }
        public decimal ResourceFixedCost { get; set; }
        /// <summary>
        /// SamplingPlanCount is stored rather than counted from any collection here. It starts at 0
        /// and holds whatever is assigned.
        /// </summary>
        public Int32 SamplingPlanCount { get; set; }
        public String SecondaryUnits { get; set; }
        public Nullable<bool> SetUnits { get; set; }
        /// <summary>
        /// SetupTime is a bare decimal that is read together with SetupTimeTimeScale. For example,
        /// 30 means 30 in whatever unit that scale holds.
        /// </summary>
        public decimal SetupTime { get; set; }
        public TimeScale SetupTimeTimeScale { get; set; }
        public SortRuleSet SortRuleSet { get; set; }
        public Nullable<int> SubMaterialTrackStateDepth { get; set; }
        public TrackOutLossesMode TrackOutLossesMode { get; set; }
        public String Type { get; set; }
        public Boolean UseInStepSampling { get; set; }
        public Boolean ResetSamplingSelectionOnAbort { get; set; }
        public FutureActionExecutionMode DefaultFutureLogisticActionExecutionMode { get; set; }
        public decimal StepViewScheduleTimeFrame { get; set; }
        public Nullable<StepProcessingType> ProcessingType { get; set; }
        /// <summary>
        /// StepViewSortRuleSet is a second SortRuleSet reference, separate from SortRuleSet above;
        /// the two may differ or be the same object.
        /// </summary>
        public SortRuleSet StepViewSortRuleSet { get; set; }
        public Nullable<StepSetupCharacteristic> SetupCharacteristic { get; set; }
        public Boolean IncludeInPlanning { get; set; }
        public Boolean RequireMapLossClassifications { get; set; }
        public SchedulingInventoryType SchedulingInventoryType { get; set; }
        public SplitChecklistMode SplitChecklistMode { get; set; }
        public Boolean EnableCertificationRequirements { get; set; }
        /// <summary>
        /// The four reason lists here and StepReasons all use the StepReasonCollection type. Each
        /// StepReason carries its own SourceEntity, and these setters do not point it back at this
        /// Step.
        /// </summary>
        public StepReasonCollection BonusReasons { get; set; }
        public StepReasonCollection HoldReasons { get; set; }
        public StepReasonCollection LossReasons { get; set; }
        public StepReasonCollection ReworkReasons { get; set; }
        public StepAreaCollection StepAreas { get; set; }
        /// <summary>
        /// The context tables are NgpDataSet values rather than typed lists, so their contents are
        /// not shaped by this class.
        /// </summary>
        public TorvonixFBO.NgpDataSet StepBomContexts { get; set; }
        public TorvonixFBO.NgpDataSet StepChartContexts { get; set; }
        public TorvonixFBO.NgpDataSet StepChecklistContexts { get; set; }
        public TorvonixFBO.NgpDataSet StepDataCollectionContexts { get; set; }
        public TorvonixFBO.NgpDataSet MaterialDurableContexts { get; set; }
        public TorvonixFBO.NgpDataSet StepProductYieldAndCycleTimeContexts { get; set; }
        public StepReasonCollection StepReasons { get; set; }
        public TorvonixFBO.NgpDataSet StepSamplingPatterns { get; set; }
        public TorvonixFBO.NgpDataSet StepServiceContexts { get; set; }
        public TorvonixFBO.NgpDataSet TimeConstraintsContexts { get; set; }
        public TorvonixFBO.NgpDataSet StepCertificationRequirementsContexts { get; set; }
    }

    /// <summary>
    /// Class to represent an Step Collection
    /// </summary>
    public class StepCollection : List<Step>
    {
    }
}
