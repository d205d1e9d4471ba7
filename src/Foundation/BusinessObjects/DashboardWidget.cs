using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;


namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// A dashboard widget
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class DashboardWidget : CoreBase
    {
        /// <summary>
        /// The name of the dashboard widget
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The widget associated to the DashboardWidget
        /// </summary>
        public Widget Widget { get; set; }
        /// <summary>
        /// The order of the widget in the dashboard.
        /// </summary>
        public int WidgetOrder { get; set; }
        /// <summary>
        /// Indicates the widget state in the Dashboard, indicates if the widget instance is loaded and binded.
        /// From 'Loaded' state the widget is accessible
        /// </summary>
        public WidgetState WidgetState { get; set; }
        /// <summary>
        /// Collection of WidgetProperties (configuration parameters for this DashboardWidget)
        /// </summary>
        public WidgetPropertyCollection Properties { get; set; }
    }
}
