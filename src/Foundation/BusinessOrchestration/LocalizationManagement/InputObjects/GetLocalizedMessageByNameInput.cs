using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.InputObjects
{
   /// <summary>
   /// Represents the input contract of GetLocalizedMessageByName operation of Localization action.
   /// </summary>
   public class GetLocalizedMessageByNameInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the localized message name.
      /// </summary>
      /// <value>
      /// The localized message name.
      /// </value>
      public string Name { get; set; }

      /// <summary>
      /// Gets or sets the culture.
      /// </summary>
      /// <value>
      /// The culture.
      /// </value>
      public Culture Culture { get; set; }

      /// <summary>
      /// Gets the localized message by name synchronously.
      /// </summary>
      public GetLocalizedMessageByNameOutput GetLocalizedMessageByNameSync()
      {
         // A fresh client is built per call; nothing here caches it between lookups.
         LocalizationManagementClient client = new LocalizationManagementClient();

         // Blocks until the service replies and sends this instance, with its Name and Culture, as
         // the request.
         return client.GetLocalizedMessageByName(this);
      }
   }
}
