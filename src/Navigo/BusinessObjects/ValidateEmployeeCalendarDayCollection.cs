using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// ValidateEmployeeCalendarDayCollection
    /// </summary>
    public class ValidateEmployeeCalendarDayCollection : List<ValidateEmployeeCalendarDay>
    {
    }
}
