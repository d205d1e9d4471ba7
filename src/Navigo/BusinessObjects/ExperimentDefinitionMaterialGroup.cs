namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Experiment Definition Material Group
    /// </summary>
    public class ExperimentDefinitionMaterialGroup : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Experiment Definition
        /// </summary>
        public ExperimentDefinition ExperimentDefinition { get; set; }

        /// <summary>
        /// Is Main
        /// </summary>
        public System.Boolean IsMain { get; set; }

        /// <summary>
        /// Shippable
        /// </summary>
        public System.Boolean IsShippable { get; set; }
        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Material Type
        /// </summary>
        public System.String MaterialType { get; set; }

        /// <summary>
        /// Order
        /// </summary>
        public System.Int32 Order { get; set; }

        /// <summary>
        /// Sub-Material Numbers
        /// </summary>
        public System.String SubMaterialNumbers { get; set; }

        #endregion
    }
}
