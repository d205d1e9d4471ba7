using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// AutomationDriverDefinition entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationDriverDefinition : EntityVersion
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "AutomationProtocol" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AutomationProtocol AutomationProtocol { get; set; }

        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "ObjectType" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityType ObjectType { get; set; }

        /// <summary>
        /// Gets or sets the "Type" value.
        /// </summary>
        public System.String Type { get; set; }

        /// <summary>
        /// Gets or sets the "Commands" value.
        /// </summary>
        public AutomationCommandCollection Commands { get; set; }

        /// <summary>
        /// Gets or sets the "Events" value.
        /// </summary>
        public AutomationEventCollection Events { get; set; }

        /// <summary>
        /// Gets or sets the "Properties" value.
        /// </summary>
        public AutomationPropertyCollection Properties { get; set; }

        /// <summary>
        /// Gets or sets the "EventProperties" value.
        /// </summary>
        public AutomationEventPropertyCollection EventProperties { get; set; }
        #endregion
    }
}
