namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Map Layer
    /// </summary>
    public class MapLayer : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Map
        /// </summary>
        public Map Map { get; set; }

        /// <summary>
        /// Map Definition Layer
        /// </summary>
        public MapDefinitionLayer MapDefinitionLayer { get; set; }

        /// <summary>
        /// Map Layer Content
        /// </summary>
        public MapLayerContent MapLayerContent { get; set; }

        /// <summary>
        /// Map Layer Type
        /// </summary>
        public MapLayerType MapLayerType { get; set; }

        #endregion
    }
}
