namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Experiment Definition Objective
    /// </summary>
    public class ExperimentDefinitionObjective : EntityInstance
    {
        #region Properties

        /// <summary>
        /// ExperimentDefinition
        /// </summary>
        public ExperimentDefinition ExperimentDefinition { get; set; }

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Order
        /// </summary>
        public System.Int32 Order { get; set; }

        /// <summary>
        /// Target Value
        /// </summary>
        public System.String TargetValue { get; set; }

        #endregion
    }
}
