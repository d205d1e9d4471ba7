using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents an Experiment
    /// </summary>
    public class Experiment : EntityInstance
    {
        /// <summary>
        /// Gets or sets auto close value
        /// </summary>
        public Boolean AutoClose { get; set; }
        /// <summary>
        /// Gets or sets the conclusions
        /// </summary>
        public String Conclusions { get; set; }
        /// <summary>
        /// Gets or sets end date
        /// </summary>
        public Nullable<DateTime> EndDate { get; set; }
        /// <summary>
        /// Gets or sets the related experiment definition
        /// </summary>
        public ExperimentDefinition ExperimentDefinition { get; set; }
        /// <summary>
        /// Gets or sets first step flow path
        /// </summary>
        public String FirstStepFlowPath { get; set; }
        /// <summary>
        /// Gets or sets last step flow path
        /// </summary>
        public String LastStepFlowPath { get; set; }
        /// <summary>
        /// Gets or sets main state model state reason
        /// </summary>
        public String MainStateModelStateReason { get; set; }
        /// <summary>
        /// Gets or sets related material
        /// </summary>
        public Material Material { get; set; }
        /// <summary>
        /// Gets or sets the experiment mode
        /// </summary>
        public ExperimentMode Mode { get; set; }
        /// <summary>
        /// Gets or sets the order
        /// </summary>
        public Nullable<Int32> Order { get; set; }
        /// <summary>
        /// Gets or sets result
        /// </summary>
        public Nullable<ExperimentResult> Result { get; set; }
        /// <summary>
        /// Gets or sets the start date
        /// </summary>
        public Nullable<DateTime> StartDate { get; set; }
        /// <summary>
        /// Gets or sets the experiment system state
        /// </summary>
        public ExperimentSystemState SystemState { get; set; }

        // Collections

        /// <summary>
        /// Gets or sets a list of EntityRelation-Material related to the Experiment
        /// </summary>
        public ExperimentMaterialCollection ExperimentMaterials { get; set; }
        }

    /// <summary>
    /// A collection of experiment <see cref="ExperimentCollection"/>
    /// </summary>
    public class ExperimentCollection : List<Experiment>
    {

    }
}
