using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    ///     Collection of SubscribedDashboardProperty objects
    /// </summary>
    public class SubscribedDashboardPropertyCollection : List<SubscribedDashboardProperty>
    {
    }
}
