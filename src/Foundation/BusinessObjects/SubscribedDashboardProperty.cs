using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;


namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Defines a subscribed dashboard property
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class SubscribedDashboardProperty : CoreBase
    {
        /// <summary>
        /// WidgetAction executed
        /// </summary>
        public WidgetAction WidgetAction { get; set; }
        /// <summary>
        /// Subscribed DashboardProperty
        /// </summary>
        public DashboardProperty DashboardDashboardProperty { get; set; }
        /// <summary>
        /// Indicates the DashboardDashboard from which the chosen DashboardProperty belongs to.
        /// </summary>
        public DashboardDashboard PropertyDashboardDashboard { get; set; }
        /// <summary>
        /// Indicates the DashboardWidget which the WidgetAction attached to.
        /// </summary>
        public DashboardWidget ActionDashboardWidget { get; set; }
        /// <summary>
        /// Indicates the DashboardProperty which the value is consumted in WidgetAction.
        /// </summary>
        public DashboardProperty DashboardProperty { get; set; }
        /// <summary>
        /// Enable Subscriptions using inner WidgetProperties, using the dash as a separator. 
        /// Example:
        /// TargetPropertyName = "WidgetProperty1-WidgetProperty2"
        /// The DashboardWidgetProperty inside DashboardProperty will be the value of WidgetProperty1 in DashboardProperty, and the value of WidgetProperty2 of WidgetProperty1, in the DashboardProperty.
        /// </summary>
        public string TargetPropertyName { get; set; }
        /// <summary>
        /// Indicates the direction of the subscriotion. Input means that the DashboardProperty is a function input for the WidgetAction, while Output indicates the opposite.
        /// </summary>
        public DirectionType DirectionType { get; set; }
    }
}
