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
    /// Entity entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class Entity : EntityBase
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "CurrentMainState" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.CurrentEntityState CurrentMainState { get; set; }

        /// <summary>
        /// Gets or sets the "CurrentStates" value.
        /// </summary>
        public CurrentEntityStateCollection CurrentStates { get; set; }

        /// <summary>
        /// Gets or sets the "IsTemplate" value.
        /// </summary>
        public System.Boolean IsTemplate { get; set; }

        /// <summary>
        /// Gets or sets the "RelationCollection" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.TorvonixEntityRelationCollection RelationCollection { get; set; }
        #endregion
    }
}
