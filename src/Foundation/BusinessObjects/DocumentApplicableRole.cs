using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// DocumentApplicableRole entity class
    /// </summary>
    public class DocumentApplicableRole : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "Role" value.
        /// </summary>
        public Torvonix.Foundation.Security.Role Role { get; set; }
        #endregion
    }
}
