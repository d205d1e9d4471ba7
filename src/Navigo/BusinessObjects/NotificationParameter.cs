using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the NotificationParameter entity.
    /// </summary>
    public class NotificationParameter : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the object type.
        /// </summary>
        public EntityType ObjectType { get; set; }

        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        public int? Order { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public NotificationParameterDataType Type { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public object Value { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of NotificationParameter objects.
    /// </summary>
    public class NotificationParameterCollection : System.Collections.Generic.List<NotificationParameter>
    {
    }
}
