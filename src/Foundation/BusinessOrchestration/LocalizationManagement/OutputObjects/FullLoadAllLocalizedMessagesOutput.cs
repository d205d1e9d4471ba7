using System.Collections.ObjectModel;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.Cultures;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.OutputObjects
{
   /// <summary>
   /// Represents the output contract of FullLoadAllLocalizedMessages operation of Localization action.
   /// </summary>
   public class FullLoadAllLocalizedMessagesOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the localized message collection.
      /// </summary>
      /// <value>
      /// The localized message collection.
      /// </value>
      public LocalizedMessageCollection LocalizedMessageCollection { get; set; }

      /// <summary>
      /// Gets or sets the removed localized messages.
      /// </summary>
      /// <value>
      /// The removed localized messages.
      /// </value>
      public Collection<long> RemovedLocalizedMessages { get; set; }

      /// <summary>
      /// Gets or sets the maximum last service history id.
      /// </summary>
      /// <value>
      /// The maximum last service history id.
      /// </value>
      public long? MaxLastServiceHistoryId { get; set; }
   }
}
