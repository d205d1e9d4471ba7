using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of FabLiveMappedDashboardProperty objects
    /// </summary>
    public class FabLiveMappedDashboardPropertyCollection : List<FabLiveMappedDashboardProperty>
    {
    }
}
