namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Future Action Merge Material
    /// </summary>
    public class FutureActionMergeMaterial : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Future Action
        /// </summary>
        public FutureAction FutureAction { get; set; }

        /// <summary>
        /// Order
        /// </summary>
        public System.Nullable<System.Int32> Order { get; set; }

        /// <summary>
        /// Merge Material
        /// </summary>
        public Material Material { get; set; }

        #endregion
    }
}
