using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common.IoTAutomation;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// AutomationCommandParameter entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationCommandParameter : EntityInstance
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
        /// Gets or sets the "DefaultValue" value.
        /// </summary>
        public System.String DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the "ExtendedData" value.
        /// </summary>
        public System.String ExtendedData { get; set; }

        /// <summary>
        /// Gets or sets the "IsMandatory" value.
        /// </summary>
        public System.Nullable<System.Boolean> IsMandatory { get; set; }

        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "Order" value.
        /// </summary>
        public System.Nullable<System.Int32> Order { get; set; }
        #endregion
    }
}
