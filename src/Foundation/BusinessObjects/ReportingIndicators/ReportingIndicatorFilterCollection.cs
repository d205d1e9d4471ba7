using System.Collections.Generic;
using Torvonix.Foundation.Common.Abstractions;
using Torvonix.Foundation.Common.Serializer;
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
