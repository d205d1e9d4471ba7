namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// Business Object representing a ProtocolRelatedProtocolInstance
    /// </summary>
    public class ProtocolRelatedProtocolInstance : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Comment
        /// </summary>
        public System.String Comment { get; set; }

        /// <summary>
        /// From Protocol Instance
        /// </summary>
        public ProtocolInstance FromProtocolInstance { get; set; }

        /// <summary>
        /// To Protocol Instance
        /// </summary>
        public ProtocolInstance ToProtocolInstance { get; set; }

        #endregion
    }
}
