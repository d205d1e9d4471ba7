using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// AutomationEvent entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationEvent : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "DeviceEventId" value.
        /// </summary>
        public System.String DeviceEventId { get; set; }

        /// <summary>
        /// Gets or sets the "ExtendedData" value.
        /// </summary>
        public System.String ExtendedData { get; set; }

        /// <summary>
        /// Gets or sets the "IsEnabled" value.
        /// </summary>
        public System.Nullable<System.Boolean> IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }
        #endregion
    }
}
