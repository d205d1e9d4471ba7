namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Map
    /// </summary>
    public class Map : EntityInstance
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
        /// Is Master Map?
        /// </summary>
        public System.Boolean IsMaster { get; set; }

        /// <summary>
        /// Is Map Synchronized?
        /// </summary>
        public System.Nullable<System.Boolean> IsSynchronized { get; set; }

        /// <summary>
        /// Last Synchronization Date
        /// </summary>
        public System.Nullable<System.DateTime> LastSynchronizationDate { get; set; }

        /// <summary>
        /// Step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Order
        /// </summary>
        public System.Nullable<System.Int32> Order { get; set; }

        /// <summary>
        /// Is Map Merged?
        /// </summary>
        public System.Boolean IsMerged { get; set; }

        /// <summary>
        /// MapLayerCollection
        /// </summary>
        public MapLayerCollection MapLayers { get; set; }

        #endregion
    }
}
