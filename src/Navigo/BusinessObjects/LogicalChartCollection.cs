namespace Torvonix.Navigo.BusinessObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// A T List of Entity Instance objects
    /// </summary>
    public class LogicalChartCollection : List<LogicalChart>
    {
        // Inherits standard List
    }
}
