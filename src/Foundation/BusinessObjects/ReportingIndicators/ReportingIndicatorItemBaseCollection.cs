using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects.ReportingIndicators
{
    /// <summary>
    /// Class for collection of type ReportingIndicatorItemBase
    /// </summary>
    public class ReportingIndicatorItemBaseCollection : List<ReportingIndicatorItemBase>
    {
    }
}
