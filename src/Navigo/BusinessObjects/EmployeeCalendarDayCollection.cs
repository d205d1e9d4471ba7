namespace Torvonix.Navigo.BusinessObjects
{
    #region Using Directives

    using System.Collections.Generic;

    using Torvonix.Foundation.BusinessObjects;

    #endregion

    /// <summary>
    /// A collection of EmployeeCalendarDay business object.
    /// </summary>
    public class EmployeeCalendarDayCollection : List<EmployeeCalendarDay>
    {
    }
}
