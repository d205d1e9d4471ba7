namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Material Dependency
    /// </summary>
    public class MaterialDependency : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Comment
        /// </summary>
        public System.String Comment { get; set; }

        /// <summary>
        /// From Material
        /// </summary>
        public Material FromMaterial { get; set; }

        /// <summary>
        /// From Step
        /// </summary>
        public Step FromStep { get; set; }

        /// <summary>
        /// To Material
        /// </summary>
        public Material ToMaterial { get; set; }

        /// <summary>
        /// To Step
        /// </summary>
        public Step ToStep { get; set; }

        /// <summary>
        /// From Quantity
        /// </summary>
        public System.Nullable<System.Decimal> FromQuantity { get; set; }

        /// <summary>
        /// From Units
        /// </summary>
        public System.String FromUnits { get; set; }

        /// <summary>
        /// SystemState
        /// </summary>
        public MaterialDependencySystemState SystemState { get; set; }

        /// <summary>
        /// To Quantity
        /// </summary>
        public System.Nullable<System.Decimal> ToQuantity { get; set; }

        /// <summary>
        /// To Units
        /// </summary>
        public System.String ToUnits { get; set; }

        /// <summary>
        /// From Flow
        /// </summary>
        public Flow FromFlow { get; set; }

        /// <summary>
        /// From Flow Path
        /// </summary>
        public System.String FromFlowPath { get; set; }

        /// <summary>
        /// To Flow
        /// </summary>
        public Flow ToFlow { get; set; }

        /// <summary>
        /// To Flow Path
        /// </summary>
        public System.String ToFlowPath { get; set; }

        #endregion
    }
}
