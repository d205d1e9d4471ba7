namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Material Off Flow
    /// </summary>
    public class MaterialOffFlow : EntityInstance
    {
        #region Properties

        /// <summary>
        /// From Flow
        /// </summary>
        public Flow FromFlow { get; set; }

        /// <summary>
        /// From Flow Path
        /// </summary>
        public System.String FromFlowPath { get; set; }

        /// <summary>
        /// From Step
        /// </summary>
        public Step FromStep { get; set; }

        /// <summary>
        /// Goto Flow
        /// </summary>
        public Flow GotoFlow { get; set; }

        /// <summary>
        /// Goto Flow Path
        /// </summary>
        public System.String GotoFlowPath { get; set; }

        /// <summary>
        /// Goto Step
        /// </summary>
        public Step GotoStep { get; set; }

        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// OffFlow From Resource
        /// </summary>
        public Resource OffFlowFromResource { get; set; }

        /// <summary>
        /// OffFlow From State
        /// </summary>
        public MaterialSystemState OffFlowFromState { get; set; }

        /// <summary>
        /// Off Flow Type
        /// </summary>
        public OffFlowType OffFlowType { get; set; }

        /// <summary>
        /// Gets and sets the Order of the off flow
        /// </summary>
        public System.Nullable<System.Int32> Order { get; set; }

        /// <summary>
        /// Reason
        /// </summary>
        public Reason Reason { get; set; }

        /// <summary>
        /// Return Flow
        /// </summary>
        public Flow ReturnFlow { get; set; }

        /// <summary>
        /// Return Flow Path
        /// </summary>
        public System.String ReturnFlowPath { get; set; }

        /// <summary>
        /// Return Step
        /// </summary>
        public Step ReturnStep { get; set; }

        /// <summary>
        /// Rework Path
        /// </summary>
        public ReworkPath ReworkPath { get; set; }

        #endregion
    }
}
