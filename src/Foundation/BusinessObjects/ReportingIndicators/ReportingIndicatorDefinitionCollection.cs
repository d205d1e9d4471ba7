using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects.ReportingIndicators
{
    /// <summary>
    /// Class for collection of type ReportingIndicatorDefinition
    /// </summary>
    public class ReportingIndicatorDefinitionCollection : List<ReportingIndicatorDefinition>
    {
    }
}
