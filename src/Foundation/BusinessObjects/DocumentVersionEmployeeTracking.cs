using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// DocumentVersionEmployeeTracking entity class
    /// </summary>
    public class DocumentVersionEmployeeTracking : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "Date" value.
        /// </summary>
        public System.Nullable<System.DateTime> Date { get; set; }

        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "User" value.
        /// </summary>
        public Torvonix.Foundation.Security.User User { get; set; }
        #endregion
    }
}
