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
    /// AutomationProtocolParameter entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationProtocolParameter : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "DataType" value.
        /// </summary>
        public Torvonix.Foundation.Common.IoTAutomation.AutomationDataType DataType { get; set; }

        /// <summary>
        /// Gets or sets the "DefaultValue" value.
        /// </summary>
        public System.String DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets the "IsMandatory" value.
        /// </summary>
        public System.Boolean IsMandatory { get; set; }

        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "EnumValues" value.
        /// </summary>
        public System.String EnumValues { get; set; }

        /// <summary>
        /// Gets or sets the "Label" value.
        /// </summary>
        public System.String Label { get; set; }

        /// <summary>
        /// Gets or sets the "ReferenceType" value.
        /// </summary>
        public Torvonix.Foundation.Common.IoTAutomation.AutomationReferenceType ReferenceType { get; set; }
        #endregion
    }
}
