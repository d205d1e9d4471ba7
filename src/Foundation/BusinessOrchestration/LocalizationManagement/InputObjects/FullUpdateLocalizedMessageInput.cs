using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.InputObjects
{
   /// <summary>
   /// Represents the input contract of FullUpdateLocalizedMessages operation of Localization action.
   /// </summary>
   public class FullUpdateLocalizedMessageInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the Localization Message Collection (NeedCreate group) to be created.
      /// </summary>
      public LocalizedMessageCollection LocalizedMessagesToCreate { get; set; }

      /// <summary>
      /// Gets or sets the Localization Message Collection (NeedUpdate group) to be updated.
      /// </summary>
      public LocalizedMessageCollection LocalizedMessagesToUpdate { get; set; }

      /// <summary>
      /// Gets or sets the Localization Message Collection (NeedRemove group) to be removed.
      /// </summary>
      public LocalizedMessageCollection LocalizedMessagesToRemove { get; set; }

      /// <summary>
      /// Full Update Localized Message synchronously.
      /// </summary>
      /// <returns>Result object.</returns>
      public FullUpdateLocalizedMessageOutput FullUpdateLocalizedMessageSync()
      {
         // A fresh client per call; nothing is shared between updates.
         LocalizationManagementClient client = new LocalizationManagementClient();

         // Blocks until the service replies. All three collections, to create, to update and to
         // remove, travel together in this one request.
         return client.FullUpdateLocalizedMessage(this);
      }
   }
}
