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
    /// AutomationManager entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationManager : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "LogicalAddress" value.
        /// </summary>
        public System.String LogicalAddress { get; set; }

        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "ManagerPackageVersion" value.
        /// </summary>
        public System.String ManagerPackageVersion { get; set; }

        /// <summary>
        /// Gets or sets the "MonitorPackageVersion" value.
        /// </summary>
        public System.String MonitorPackageVersion { get; set; }

        /// <summary>
        /// Gets or sets the "PhysicalAddress" value.
        /// </summary>
        public System.String PhysicalAddress { get; set; }

        /// <summary>
        /// Gets or sets the "SystemState" value.
        /// </summary>
        public Torvonix.Foundation.Common.IoTAutomation.AutomationSystemState SystemState { get; set; }

        /// <summary>
        /// Gets or sets the "Type" value.
        /// </summary>
        public System.String Type { get; set; }
        #endregion
    }
}
