using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a collection of <see cref="MaintenanceActivityOrderScheduleAndCounters"/>
    /// </summary>
    public class MaintenanceActivityOrderScheduleAndCountersCollection : List<MaintenanceActivityOrderScheduleAndCounters>
    {
    }
}
