using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// EntityVersionDefinition entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class EntityVersionDefinition : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "ContextChangeSet" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ChangeSet ContextChangeSet { get; set; }
        #endregion
    }
}
