using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;


namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// A subscribed widget
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class SubscribedWidgetProperty : CoreBase
    {
        /// <summary>
        /// WidgetAction executed
        /// </summary>
        public WidgetAction WidgetAction { get; set; }
        /// <summary>
        /// Indicates the DashboardWidget which the WidgetAction attached to.
        /// </summary>
        public DashboardWidget ActionDashboardWidget { get; set; }
        /// <summary>
        /// Indicates the DashboardWidget that the widget property belongs to.
        /// </summary>
        public DashboardWidget PropertyDashboardWidget { get; set; }
        /// <summary>
        /// Indicates the WidgetProperty which the value is consumted in WidgetAction.
        /// </summary>
        public WidgetProperty DashboardWidgetProperty { get; set; }
        /// <summary>
        /// Enable Subscriptions using inner WidgetProperties, using the dash as a separator. 
        /// Example:
        /// TargetPropertyName = "WidgetProperty1-WidgetProperty2"
        /// The DashboardWidgetProperty inside DashboardProperty will be the value of WidgetProperty1 in DashboardProperty, and the value of WidgetProperty2 of WidgetProperty1, in the DashboardProperty.
        /// </summary>
        public string TargetPropertyName { get; set; }
    }
}
