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
    /// AutomationProtocolTemplate entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationProtocolTemplate : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "Parent" value.
        /// </summary>
        public System.String Parent { get; set; }

        /// <summary>
        /// Gets or sets the "Type" value.
        /// </summary>
        public Torvonix.Foundation.Common.IoTAutomation.ExtendedDataType Type { get; set; }

        /// <summary>
        /// Gets or sets the "Value" value.
        /// </summary>
        public System.String Value { get; set; }
        #endregion
    }
}
