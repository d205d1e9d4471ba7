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
    /// EntityVersionBase entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class EntityVersionBase : Entity
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "Version" value.
        /// </summary>
        public System.Int32 Version { get; set; }

        /// <summary>
        /// Gets or sets the "ChangeSet" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ChangeSet ChangeSet { get; set; }
        #endregion
    }
}
