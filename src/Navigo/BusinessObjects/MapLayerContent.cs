namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a Map Layer Content
    /// </summary>
    public class MapLayerContent : EntityInstance
    {
        #region Fields

        /// <summary>
        /// Gets and sets the Leading State Model State Reason
        /// </summary> 
        public System.String MainStateModelStateReason { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Content
        /// </summary>
        public System.Byte[] Content { get; set; }

        #endregion
    }
}
