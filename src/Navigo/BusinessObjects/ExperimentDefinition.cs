namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Experiment Definition
    /// </summary>
    public class ExperimentDefinition : EntityVersion
    {
        #region Fields

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Auto close when condition is met
        /// </summary>
        public System.Boolean AutoClose { get; set; }

        /// <summary>
        /// Conclusions
        /// </summary>
        public System.String Conclusions { get; set; }

        /// <summary>
        /// First Step
        /// </summary>
        public Step FirstStep { get; set; }

        /// <summary>
        /// First Step Flow
        /// </summary>
        public Flow FirstStepFlow { get; set; }

        /// <summary>
        /// First Step Flow Path
        /// </summary>
        public System.String FirstStepFlowPath { get; set; }

        /// <summary>
        /// Flow
        /// </summary>
        public Flow Flow { get; set; }

        /// <summary>
        /// Ignore in Sampling Plan Method - Optional. Default: False
        /// All the items of this experimentDefinition will be tagged as ignored in sampling method evaluation. 
        /// </summary>
        public System.Nullable<System.Boolean> IgnoreInSamplingPlan { get; set; }

        /// <summary>
        /// Ignore in SPC - Optional. Default: False
        /// All the items of this experimentDefinition will be tagged as ignored in SPC.
        /// </summary>
        public System.Nullable<System.Boolean> IgnoreInSPC { get; set; }

        /// <summary>
        /// Last Step
        /// </summary>
        public Step LastStep { get; set; }

        /// <summary>
        /// Last Step Flow
        /// </summary>
        public Flow LastStepFlow { get; set; }

        /// <summary>
        /// Last Step Flow Path
        /// </summary>
        public System.String LastStepFlowPath { get; set; }

        /// <summary>
        /// Max# of Materials
        /// </summary>
        public System.Nullable<System.Int32> MaxNumberOfMaterials { get; set; }

        /// <summary>
        /// Mode
        /// </summary>
        public ExperimentMode Mode { get; set; }

        /// <summary>
        /// Note
        /// </summary>
        public System.String Note { get; set; }

        /// <summary>
        /// Owner Role
        /// </summary>
        public Torvonix.Foundation.Security.Role OwnerRole { get; set; }

        /// <summary>
        /// Planned End Date
        /// </summary>
        public System.Nullable<System.DateTime> PlannedEndDate { get; set; }

        /// <summary>
        /// Planned Start Date
        /// </summary>
        public System.Nullable<System.DateTime> PlannedStartDate { get; set; }

        /// <summary>
        /// Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Product Group
        /// </summary>
        public ProductGroup ProductGroup { get; set; }

        /// <summary>
        /// Purpose
        /// </summary>
        public System.String Purpose { get; set; }

        /// <summary>
        /// Required Material Form
        /// </summary>
        public System.String RequiredMaterialForm { get; set; }

        /// <summary>
        /// Required Material Type
        /// </summary>
        public System.String RequiredMaterialType { get; set; }

        /// <summary>
        /// Required Sub Materials Count
        /// </summary>
        public System.Nullable<System.Int32> RequiredSubMaterialsCount { get; set; }

        /// <summary>
        /// Required Sub Materials Form
        /// </summary>
        public System.String RequiredSubMaterialsForm { get; set; }

        /// <summary>
        /// Result
        /// </summary>
        public System.Nullable<ExperimentResult> Result { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        public System.String Type { get; set; }

        /// <summary>
        /// Objectives
        /// </summary>
        public ExperimentDefinitionObjectiveCollection Objectives { get; set; }

        /// <summary>
        /// Material Groups
        /// </summary>
        public ExperimentDefinitionMaterialGroupCollection MaterialGroups { get; set; }

        /// <summary>
        /// ExperimentDefinitionSteps
        /// </summary>
        public ExperimentDefinitionStepCollection Steps { get; set; }

        /// <summary>
        /// List of linked Experiments
        /// </summary>
        public ExperimentCollection Experiments { get; set; }

        #endregion
    }
}
