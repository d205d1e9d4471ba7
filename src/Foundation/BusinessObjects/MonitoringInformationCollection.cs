using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of MonitoringInformation objects
    /// </summary>
    public class MonitoringInformationCollection : List<MonitoringInformation>
    {
    }
}
