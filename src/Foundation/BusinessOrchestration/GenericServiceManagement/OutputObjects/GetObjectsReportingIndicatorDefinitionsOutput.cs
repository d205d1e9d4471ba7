using Torvonix.Foundation.BusinessObjects.ReportingIndicators;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetObjectsReportingIndicatorDefinitions"/> action
   /// </summary>
   public class GetObjectsReportingIndicatorDefinitionsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the result.
      /// </summary>
      /// <value>
      /// The reporting indicator definitions.
      /// </value>
      public ReportingIndicatorDefinitionCollection ReportingIndicatorDefinitions { get; set; }
   }
}
