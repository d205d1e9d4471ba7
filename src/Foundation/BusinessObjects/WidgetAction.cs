using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;


namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// List of widget actions
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class WidgetAction : CoreBase
    {
        /// <summary>
        /// Action name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Action description
        /// </summary>
        public string Description { get; set; }
    }
}
