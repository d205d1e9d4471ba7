using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// AutomationControllerDriverDefinition entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationControllerDriverDefinition : EntityInstance
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "AutomationDriverDefinition" value.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AutomationDriverDefinition AutomationDriverDefinition { get; set; }

        /// <summary>
        /// Gets or sets the "Color" value.
        /// </summary>
        public System.String Color { get; set; }

        /// <summary>
        /// Gets or sets the "DisplayName" value.
        /// </summary>
        public System.String DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "Order" value.
        /// </summary>
        public System.Nullable<System.Int32> Order { get; set; }

        /// <summary>
        /// Gets or sets the "AutomationControllerId" value.
        /// </summary>
        public System.Int64 AutomationControllerId { get; set; }
        #endregion
    }
}
