using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// AutomationProtocol entity class
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class AutomationProtocol : EntityVersion
    {
        #region Attributes
        /// <summary>
        /// Gets or sets the "ExtendedDataDefinition" value.
        /// </summary>
        public System.String ExtendedDataDefinition { get; set; }

        /// <summary>
        /// Gets or sets the "MainStateModelStateReason" value.
        /// </summary>
        public System.String MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the "Package" value.
        /// </summary>
        public System.String Package { get; set; }

        /// <summary>
        /// Gets or sets the "PackageVersion" value.
        /// </summary>
        public System.String PackageVersion { get; set; }

        /// <summary>
        /// Gets or sets the "Type" value.
        /// </summary>
        public System.String Type { get; set; }

        /// <summary>
        /// Gets or sets the "DataTypeCollection" value.
        /// </summary>
        public AutomationProtocolDataTypeCollection DataTypeCollection { get; set; }

        /// <summary>
        /// Gets or sets the "ExtendedDataCollection" value.
        /// </summary>
        public AutomationProtocolExtendedDataCollection ExtendedDataCollection { get; set; }

        /// <summary>
        /// Gets or sets the "Parameters" value.
        /// </summary>
        public AutomationProtocolParameterCollection Parameters { get; set; }

        /// <summary>
        /// Gets or sets the "TemplateCollection" value.
        /// </summary>
        public AutomationProtocolTemplateCollection TemplateCollection { get; set; }
        #endregion
    }
}
