using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;


namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Dashboard or Folder
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlType(Namespace = "")]
    public class Dashboard : CoreBase
    {
        /// <summary>
        /// LayoutType
        /// </summary>
        public ChildLayoutType DashboardLayoutType { get; set; }
        /// <summary>
        /// List of dashboards in the dashboard
        /// </summary>
        public DashboardDashboardCollection Dashboards { get; set; }
        /// <summary>
        /// Dashboard description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Design layout type
        /// </summary>
        public DesignLayoutType DesignLayoutType { get; set; }
        /// <summary>
        /// Dockin type
        /// </summary>
        public DockingType? DockingType { get; set; }
        /// <summary>
        /// Indicates if the dashboard has refresh
        /// </summary>
        public bool Refresh { get; set; }
        /// <summary>
        /// Indicates if the dashboard has cycle
        /// </summary>
        public bool Cycle { get; set; }
        /// <summary>
        /// Indicates the cycle time
        /// </summary>
        public TimeSpan? Interval { get; set; }
        /// <summary>
        /// Dashboards view mode
        /// </summary>
        public ViewMode ViewMode { get; set; }
        /// <summary>
        /// Dashboard folder
        /// </summary>
        public Folder Folder { get; set; }
        /// <summary>
        /// Indicates if the Dashboard is private
        /// </summary>
        public bool IsPrivate { get; set; }
        /// <summary>
        /// Indicates if the Dashboard is system
        /// </summary>
        public bool IsSystem { get; set; }
        /// <summary>
        /// The name of the dashboard
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The dashboard properties
        /// </summary>
        public DashboardPropertyCollection Properties { get; set; }
        /// <summary>
        /// A subscribed DashboardProperty
        /// </summary>
        public SubscribedDashboardPropertyCollection SubscribedDashboardProperties { get; set; }
        /// <summary>
        /// A subscribed WidgetProperty
        /// </summary>
        public SubscribedWidgetPropertyCollection SubscribedWidgetProperties { get; set; }
        /// <summary>
        /// Indicates the dashboard type (DashboardDefinition, TVDashboard)
        /// </summary>
        public DashboardType Type { get; set; }
        /// <summary>
        /// Collection of widgets in the Dashboard
        /// </summary>
        public DashboardWidgetCollection Widgets { get; set; }
    }
}
