using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the Experiment Definition Step Material Group defined on an Experiment Definition Step
    /// </summary>
    public class ExperimentDefinitionStepMaterialGroup : EntityRelation
    {
        /// <summary>
        /// Gets or sets applies to processed value
        /// </summary>
        public bool AppliesToProcessed { get; set; }
        /// <summary>
        /// Gets or sets applies to queued value
        /// </summary>
        public bool AppliesToQueued { get; set; }
        /// <summary>
        /// Gets or sets applies to track-in value
        /// </summary>
        public bool AppliesToTrackIn { get; set; }
        /// <summary>
        /// Gets or sets applies to track-out value
        /// </summary>
        public bool AppliesToTrackOut { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether material should be ignored in sampling plan
        /// </summary>
        public Nullable<bool> IgnoreInSamplingPlan { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether material should be ignored in SPC
        /// </summary>
        public Nullable<bool> IgnoreInSPC { get; set; }
        /// <summary>
        /// Gets or sets main state model identifier
        /// </summary>
        public Nullable<long> MainStateModelId { get; set; }
        /// <summary>
        /// Gets or sets main state model state
        /// </summary>
        public Nullable<long> MainStateModelStateId { get; set; }
        /// <summary>
        /// Gets or sets main state model state reason
        /// </summary>
        public String MainStateModelStateReason { get; set; }
        /// <summary>
        /// Gets or sets the return flow
        /// </summary>
        public Flow MergeFlow { get; set; }
        /// <summary>
        /// Gets or sets the return flow path
        /// </summary>
        public String MergeFlowPath { get; set; }
        /// <summary>
        /// Gets or sets the return state
        /// </summary>
        public MaterialSystemState MergeState { get; set; }
        /// <summary>
        /// Gets or sets the return step
        /// </summary>
        public Step MergeStep { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether there are no actions
        /// </summary>
        public Boolean NoActions { get; set; }
        /// <summary>
        /// Gets or sets the order value
        /// </summary>
        public Int32 Order { get; set; }
        /// <summary>
        /// Gets or sets the source entity
        /// </summary>
        public ExperimentDefinitionStep SourceEntity { get; set; }
        /// <summary>
        /// Gets or sets the split scoope
        /// </summary>
        public ExperimentStepMaterialSplitScope SplitScope { get; set; }
        /// <summary>
        /// Gets or sets the split type
        /// </summary>
        public ExperimentStepMaterialSplitType SplitType { get; set; }
        /// <summary>
        /// Gets or sets the target entity
        /// </summary>
        public ExperimentDefinitionMaterialGroup TargetEntity { get; set; }
        /// <summary>
        /// Gets or sets the type
        /// </summary>
        public ExperimentStepMaterialGroupType Type { get; set; }

        /// <summary>
        /// Gets or sets the actions
        /// </summary>
        public ExperimentDefinitionStepMaterialGroupActionCollection Actions { get; set; }
    }

    /// <summary>
    /// A collection of experiment definition step material groups <see cref="ExperimentDefinitionStepMaterialGroupCollection"/>
    /// </summary>
    public class ExperimentDefinitionStepMaterialGroupCollection : List<ExperimentDefinitionStepMaterialGroup>
    {

    }
}
