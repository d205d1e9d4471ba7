using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common.Integration;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// IntegrationMessage entity class
    /// </summary>
    public class IntegrationMessage : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "IntegrationEntry" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.IntegrationEntry IntegrationEntry { get; set; }

        /// <summary>
        /// Gets or sets the "Message" value.
        /// </summary>
        public byte[] Message { get; set; }

        /// <summary>
        /// Gets or sets the "ResultMessage" value.
        /// </summary>
        public byte[] ResultMessage { get; set; }

        /// <summary>
        /// Gets or sets the "HandlerContext" value.
        /// </summary>
        public byte[] HandlerContext { get; set; }

        /// <summary>
        /// Gets or sets the "MessageFormat" value.
        /// </summary>
        public System.String MessageFormat { get; set; }
        #endregion
    }
}
