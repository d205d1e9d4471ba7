using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// AutomationController entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationController : EntityVersion
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "ControllerPackageVersion" value.
        /// </summary>
        public System.String ControllerPackageVersion { get; set; }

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
        /// Gets or sets the "TasksPackages" value.
        /// </summary>
        public System.String TasksPackages { get; set; }

        /// <summary>
        /// Gets or sets the "Workflows" value.
        /// </summary>
        public AutomationWorkflowCollection Workflows { get; set; }

        /// <summary>
        /// Gets or sets the "ControllerDriverDefinitions" value.
        /// </summary>
        public AutomationControllerDriverDefinitionCollection ControllerDriverDefinitions { get; set; }
        #endregion
    }
}
