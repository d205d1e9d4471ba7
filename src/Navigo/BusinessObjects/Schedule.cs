/*
 * Holds a schedule's configuration: release tracking, mode and owner, planning horizons,
 * optimization switches, personnel and durable scheduling switches, hold processing modes, and the
 * sort rules and optimization criteria as relation collections. Every member is a plain
 * auto-property, so callers fill and interpret them.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	using System;

	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessObjects.QueryObject;
	using Torvonix.Foundation.Common;
	using Torvonix.Foundation.Common.Base;
	using Torvonix.Foundation.Configuration;
	using Torvonix.Foundation.Security;

	public class Schedule : EntityInstance
	{
		//Attributes

		public string MainStateModelStateReason { get; set; }

		/// <summary>
		/// LastReleaseOn and LastReleasedBy are set separately, and nothing here keeps them in
		/// step.
		/// </summary>
		public System.Nullable<DateTime> LastReleaseOn { get; set; }

		public User LastReleasedBy { get; set; }

		public ScheduleMode Mode { get; set; }

		public Role Owner { get; set; }

		/// <summary>
		/// DefaultFrozenPeriod and DefaultFastModePlanningHorizon are decimal while
		/// DefaultPlanningHorizon is an int, so values can't be moved between them without a
		/// conversion.
		/// </summary>
		public decimal DefaultFrozenPeriod { get; set; }

		public int DefaultPlanningHorizon { get; set; }

		/// <summary>
		/// Nullable, like the optimization settings below it, so each can be unset on its own,
		/// while the non-nullable flags read as false until they are set.
		/// </summary>
		public System.Nullable<int> TimeQuantum { get; set; }

		public System.Nullable<bool> UseZeroSetupTime { get; set; }

		public System.Nullable<bool> ScheduleBatchesInRisk { get; set; }

		public System.Nullable<bool> RunOptimizationByDefault { get; set; }

		public System.Nullable<int> DefaultOptimizationTimeOut { get; set; }

		public System.Nullable<DefaultScheduleView> DefaultScheduleView { get; set; }

		public System.Nullable<DateTime> LastScheduleJobPlannedEndDate { get; set; }

		public FutureHoldsProcessingMode FutureHoldsProcessingMode { get; set; }

		public HoldsProcessingMode HoldsProcessingMode { get; set; }

		public bool TerminateScenariosOnRelease { get; set; }

		public decimal DefaultFastModePlanningHorizon { get; set; }

		public int DefaultPlanningHorizonForPlanning { get; set; }

		public bool EnforceScheduledDurablesAtTrackIn { get; set; }

		public bool EnforceScheduledPersonnelAtTrackIn { get; set; }

		public bool ScheduleDurables { get; set; }

		public bool SchedulePersonnel { get; set; }

		public SchedulePersonnelMode SchedulePersonnelMode { get; set; }

		public bool SchedulePersonnelRestrictToArea { get; set; }

		public bool UseLocalSortingForSetups { get; set; }

		//Relationships
		public ScheduleSortRuleCollection SortRules { get; set; }

		public ScheduleOptimizationCriteriaCollection OptimizationCriteria { get; set; }
	}
}
