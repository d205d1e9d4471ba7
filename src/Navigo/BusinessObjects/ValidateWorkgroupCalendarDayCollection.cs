using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// ValidateWorkgroupCalendarDayCollection
    /// </summary>
    public class ValidateWorkgroupCalendarDayCollection : List<ValidateWorkgroupCalendarDay>
    {
    }
}
