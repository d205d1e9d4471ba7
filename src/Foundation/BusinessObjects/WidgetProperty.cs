using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;


namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Dashboard widget properties and values
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class WidgetProperty : CoreBase
    {
        /// <summary>
        /// The name of the widget property
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The description of the widget property
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Indicates the type of the entity of the widget property.
        /// </summary>
        public EntityType EntityType { get; set; }
        /// <summary>
        /// Entity value wehn the entity type is a certain entity type
        /// </summary>
        public object Entity { get; set; }
        /// <summary>
        /// Value when the entity property is a scalar type
        /// </summary>
        public object Value { get; set; }
        /// <summary>
        /// The type of the scalar
        /// </summary>
        public ScalarType ScalarType { get; set; }
        /// <summary>
        /// Indicates if the value is an array
        /// </summary>
        public bool IsArray { get; set; }
        /// <summary>
        /// Propagates the scalar value of a parent DashboardWidget
        /// </summary>
        public long? ParentDashboardWidgetId { get; set; }
        /// <summary>
        /// Indicates if the widget property is read-only
        /// </summary>
        public bool IsReadOnly { get; set; }
    }
}
