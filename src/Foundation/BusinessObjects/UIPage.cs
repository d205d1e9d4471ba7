using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// UIPage entity class
    /// </summary>
    public class UIPage : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "Settings" value.
        /// </summary>
        public System.String Settings { get; set; }

        /// <summary>
        /// Gets or sets the "UIType" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.UIType UIType { get; set; }

        /// <summary>
        /// Gets or sets the "IsSystem" value.
        /// </summary>
        public System.Boolean IsSystem { get; set; }
        #endregion
    }
}
