using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;


namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Widget
    /// </summary>
    [Serializable]
    [DataContract(Namespace="")]
    [XmlType(Namespace="")]
    public class Widget : CoreBase
    {
        /// <summary>
        /// Widget name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Widget description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Indicates if the widget is system
        /// </summary>
        public bool IsSystem { get; set; }
        /// <summary>
        /// Indicates if the widget is private
        /// </summary>
        public bool IsPrivate { get; set; }
        /// <summary>
        /// The widget addin id related to this instance configuration
        /// </summary>
        public string WidgetAddinId { get; set; }
        /// <summary>
        /// The uri of the widget icon.
        /// </summary>
        public string IconUrl { get; set; }
        /// <summary>
        /// Widget properties
        /// </summary>
        public WidgetPropertyCollection Properties { get; set; }
        /// <summary>
        /// Widget actions
        /// </summary>
        public WidgetActionCollection Actions { get; set; }
        /// <summary>
        /// Widget folder
        /// </summary>
        public Folder Folder { get; set; }
    }
}
