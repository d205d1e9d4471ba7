using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// AutomationCommand entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationCommand : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "DeviceCommandId" value.
        /// </summary>
        public System.String DeviceCommandId { get; set; }

        /// <summary>
        /// Gets or sets the "ExtendedData" value.
        /// </summary>
        public System.String ExtendedData { get; set; }

        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "Parameters" value.
        /// </summary>
        public AutomationCommandParameterCollection Parameters { get; set; }
        #endregion
    }
}
