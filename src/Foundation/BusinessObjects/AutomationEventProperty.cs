using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// AutomationEventProperty entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationEventProperty : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "AutomationEvent" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AutomationEvent AutomationEvent { get; set; }

        /// <summary>
        /// Gets or sets the "AutomationProperty" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AutomationProperty AutomationProperty { get; set; }

        /// <summary>
        /// Gets or sets the "ExtendedData" value.
        /// </summary>
        public System.String ExtendedData { get; set; }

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
