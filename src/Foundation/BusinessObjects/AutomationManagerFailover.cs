using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// AutomationManagerFailover entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationManagerFailover : EntityRelation
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "Order" value.
        /// </summary>
        public System.Nullable<System.Int32> Order { get; set; }

        /// <summary>
        /// Gets or sets the "SourceEntity" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AutomationManager SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the "TargetEntity" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AutomationManager TargetEntity { get; set; }
        #endregion
    }
}
