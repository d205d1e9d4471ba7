using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.InputObjects
{
   /// <summary>
   /// Represents the input contract of FullLoadAllLocalizedMessages operation of Localization action.
   /// </summary>
   public class FullLoadAllLocalizedMessagesInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the localized messages dictionary.
      /// </summary>
      /// <value>
      /// The localized messages dictionary.
      /// </value>
      public Dictionary<long, long> LocalizedMessagesDictionary { get; set; }

      /// <summary>
      /// Gets or sets the maximum last service history id.
      /// </summary>
      /// <value>
      /// The maximum last service history id.
      /// </value>
      public long? MaxLastServiceHistoryId { get; set; }

      /// <summary>
      /// Gets or sets the Localized Messages usage type.
      /// </summary>
      /// <value>
      /// The Localized Messages usage type.
      /// </value>
      public LocalizedMessageUsageType LocalizedMessagesUsageType { get; set; }

      /// <summary>
       /// Full load all localized messages synchronously.
       /// </summary>
       /// <returns>Result object.</returns>
      public FullLoadAllLocalizedMessagesOutput FullLoadAllLocalizedMessagesSync()
      {
         // A new client per call; repeated loads each open their own.
         LocalizationManagementClient client = new LocalizationManagementClient();

         // Blocks until the service replies. The output carries its own MaxLastServiceHistoryId,
         // which a caller can pass back on the next load.
         return client.FullLoadAllLocalizedMessages(this);
      }
   }
}
