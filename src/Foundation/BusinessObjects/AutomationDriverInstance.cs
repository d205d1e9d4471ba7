using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common.IoTAutomation;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// AutomationDriverInstance entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationDriverInstance : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "AutomationControllerDriverDefinition" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AutomationControllerDriverDefinition AutomationControllerDriverDefinition { get; set; }

        /// <summary>
        /// Gets or sets the "AutomationControllerInstance" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AutomationControllerInstance AutomationControllerInstance { get; set; }

        /// <summary>
        /// Gets or sets the "AutomationManager" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AutomationManager AutomationManager { get; set; }

        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "ObjectId" value.
        /// </summary>
        public System.Nullable<System.Int64> ObjectId { get; set; }

        /// <summary>
        /// Gets or sets the "ObjectType" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityType ObjectType { get; set; }

        /// <summary>
        /// Gets or sets the "SystemState" value.
        /// </summary>
        public Torvonix.Foundation.Common.IoTAutomation.AutomationSystemState SystemState { get; set; }

        /// <summary>
        /// Gets or sets the "Type" value.
        /// </summary>
        public System.String Type { get; set; }

        /// <summary>
        /// Gets or sets the "CommunicationState" value.
        /// </summary>
        public Torvonix.Foundation.Common.IoTAutomation.AutomationCommunicationState CommunicationState { get; set; }
        #endregion
    }
}
