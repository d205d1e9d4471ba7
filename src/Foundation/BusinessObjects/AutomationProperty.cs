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
    /// AutomationProperty entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationProperty : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "AutomationProtocolDataType" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AutomationProtocolDataType AutomationProtocolDataType { get; set; }

        /// <summary>
        /// Gets or sets the "DataType" value.
        /// </summary>
        public Torvonix.Foundation.Common.IoTAutomation.AutomationDataType DataType { get; set; }

        /// <summary>
        /// Gets or sets the "DevicePropertyId" value.
        /// </summary>
        public System.String DevicePropertyId { get; set; }

        /// <summary>
        /// Gets or sets the "ExtendedData" value.
        /// </summary>
        public System.String ExtendedData { get; set; }

        /// <summary>
        /// Gets or sets the "IsReadable" value.
        /// </summary>
        public System.Nullable<System.Boolean> IsReadable { get; set; }

        /// <summary>
        /// Gets or sets the "IsWritable" value.
        /// </summary>
        public System.Nullable<System.Boolean> IsWritable { get; set; }

        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }
        #endregion
    }
}
