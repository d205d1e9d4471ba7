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
    /// AutomationControllerInstance entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationControllerInstance : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "AutomationController" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AutomationController AutomationController { get; set; }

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
        public System.Object ObjectId { get; set; }

        /// <summary>
        /// Gets or sets the "ObjectType" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityType ObjectType { get; set; }

        /// <summary>
        /// Gets or sets the "SystemState" value.
        /// </summary>
        public Torvonix.Foundation.Common.IoTAutomation.AutomationSystemState SystemState { get; set; }

        /// <summary>
        /// Gets or sets the "AutomationDriverInstanceCollection" value.
        /// </summary>
        public AutomationDriverInstanceCollection AutomationDriverInstanceCollection { get; set; }
        #endregion
    }
}
