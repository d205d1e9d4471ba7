namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Map Definition Layout
    /// </summary>
    public class MapDefinitionLayout : EntityInstance
    {
        #region Fields

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Layout
        /// </summary>
        public System.Byte[] Layout { get; set; }

        #endregion
    }
}
