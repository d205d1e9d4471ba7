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
    /// EntityRelation entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class EntityRelation : EntityBase
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "IsSource" value.
        /// </summary>
        public System.Boolean IsSource { get; set; }
        #endregion
    }
}
