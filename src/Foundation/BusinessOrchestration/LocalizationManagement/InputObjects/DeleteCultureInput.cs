using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.InputObjects
{
   /// <summary>
   /// Represents the input contract of DeleteCulture operation of Localization action.
   /// </summary>
   public class DeleteCultureInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the Culture.
      /// </summary>
      /// <value>
      /// The Culture.
      /// </value>
      public Culture Culture { get; set; }

      /// <summary>
      /// Delete culture synchronously.
      /// </summary>
      public DeleteCultureOutput DeleteCultureSync()
      {
         // Each call creates its own client, which is not closed here.
         LocalizationManagementClient client = new LocalizationManagementClient();

         // Blocks until the service replies, sending this instance with its Culture as the
         // request.
         return client.DeleteCulture(this);
      }
   }
}
