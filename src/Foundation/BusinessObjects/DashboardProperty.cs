using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;


namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Dashboard Properties and Values
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class DashboardProperty : CoreBase
    {
        /// <summary>
        /// The property name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The property description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// The entity type
        /// </summary>
        public EntityType EntityType { get; set; }
        /// <summary>
        /// The value in an entity, can be a system entity, or a user defined entity
        /// </summary>
        public object Entity { get; set; }
        /// <summary>
        /// In case the entity value is a scalar value, such as string, int, ...
        /// </summary>
        public object Value { get; set; }
        /// <summary>
        /// The scalar type
        /// </summary>
        public ScalarType ScalarType { get; set; }
        /// <summary>
        /// Array of scalar values?
        /// </summary>
        public bool IsArray { get; set; }
        /// <summary>
        /// The internally propagated value of the parent DashboardProperty
        /// </summary>
        public long? ParentDashboardDashboardId { get; set; }
    }
}
