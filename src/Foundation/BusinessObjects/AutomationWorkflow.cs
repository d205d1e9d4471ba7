using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// AutomationWorkflow entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationWorkflow : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "DisplayName" value.
        /// </summary>
        public System.String DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "Workflow" value.
        /// </summary>
        public System.String Workflow { get; set; }

        /// <summary>
        /// Gets or sets the "Order" value.
        /// </summary>
        public System.Nullable<System.Int32> Order { get; set; }
        #endregion
    }
}
