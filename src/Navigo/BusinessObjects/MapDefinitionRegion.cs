namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Map Definition Region
    /// </summary>
    public class MapDefinitionRegion : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Map Definition
        /// </summary>
        public MapDefinition MapDefinition { get; set; }

        /// <summary>
        /// Unit IDs
        /// </summary>
        public System.String UnitIds { get; set; }

        #endregion
    }
}
