using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a collection of <see cref="MaintenanceActivityOrderDetails"/>
    /// </summary>
    public class MaintenanceActivityOrderDetailsCollection : List<MaintenanceActivityOrderDetails>
    {
    }
}
