using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.ReportingIndicators
{
    /// <summary>
    /// Class for collection of type ReportingIndicatorFilter
    /// </summary>
    public class ReportingIndicatorFilterCollection : List<ReportingIndicatorFilter>
    {
    }
}
