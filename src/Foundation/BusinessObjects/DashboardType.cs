namespace Torvonix.Foundation.BusinessObjects
{/// <summary>
 /// Dashboard type.
 /// </summary>
    public enum DashboardType
    {
        /// <summary>
        /// Dashboard of widgets.
        /// </summary>
        DashboardOfWidgets = 0,
        /// <summary>
        /// Dashboard of dashboards.
        /// </summary>
        DashboardOfDashboards = 1
    }
}
