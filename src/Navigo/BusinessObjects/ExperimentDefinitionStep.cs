namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a ExperimentDefinitionStep
    /// </summary>
    public class ExperimentDefinitionStep : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Apply To Processed
        /// </summary>
        public System.Boolean AppliesToProcessed { get; set; }

        /// <summary>
        /// Apply To Queued
        /// </summary>
        public System.Boolean AppliesToQueued { get; set; }

        /// <summary>
        /// Apply To TrackIn
        /// </summary>
        public System.Boolean AppliesToTrackIn { get; set; }

        /// <summary>
        /// Apply To TrackOut
        /// </summary>
        public System.Boolean AppliesToTrackOut { get; set; }

        /// <summary>
        /// ExperimentDefinition
        /// </summary>
        public ExperimentDefinition ExperimentDefinition { get; set; }

        /// <summary>
        /// Flow
        /// </summary>
        public Flow Flow { get; set; }

        /// <summary>
        /// Flow Path
        /// </summary>
        public System.String FlowPath { get; set; }

        /// <summary>
        /// Ignore in Sampling Plan Method - Optional. Default: False
        /// All the items of this relationship will be tagged as ignored in sampling method evaluation. 
        /// </summary>
        public System.Nullable<System.Boolean> IgnoreInSamplingPlan { get; set; }

        /// <summary>
        /// Ignore in SPC - Optional. Default: False
        /// All the items of this relationship will be tagged as ignored in SPC. 
        /// </summary>
        public System.Nullable<System.Boolean> IgnoreInSPC { get; set; }

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Order
        /// </summary>
        public System.Int32 Order { get; set; }

        /// <summary>
        /// Step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Step Material Groups
        /// </summary>
        public ExperimentDefinitionStepMaterialGroupCollection MaterialGroups { get; set; }

        /// <summary>
        /// MainRoute+FlowPath+@+StepNumber+SubRoute+FlowPath 
        /// </summary>
        public System.String SequenceFlowpath { get; set; }

        #endregion
    }
}
