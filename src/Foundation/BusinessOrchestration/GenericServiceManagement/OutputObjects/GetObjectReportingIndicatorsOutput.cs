using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetObjectReportingIndicators"/> action
   /// </summary>
   public class GetObjectReportingIndicatorsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the Reporting Indicators.
      /// </summary>
      public NgpDataSet NgpDataSet { get; set; }
   }
}
