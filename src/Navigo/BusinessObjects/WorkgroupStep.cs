namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a WorkgroupStep
    /// </summary>
    public class WorkgroupStep : EntityRelation
    {
        #region Properties

        /// <summary>
        /// Gets and sets the Leading State Model Id
        /// </summary> 
        public System.Nullable<System.Int64> MainStateModelId { get; set; }

        /// <summary>
        /// Gets and sets the Leading State Model State Id
        /// </summary> 
        public System.Nullable<System.Int64> MainStateModelStateId { get; set; }

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Workgroup
        /// </summary>
        public Workgroup SourceEntity { get; set; }

        /// <summary>
        /// Step
        /// </summary>
        public Step TargetEntity { get; set; }

        /// <summary>
        /// Facility
        /// </summary>
        public Facility Facility { get; set; }

        #endregion
    }
}
