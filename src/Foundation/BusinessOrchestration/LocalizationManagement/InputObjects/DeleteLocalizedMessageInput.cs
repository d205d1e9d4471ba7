using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.InputObjects
{
   /// <summary>
   /// Represents the input contract of DeleteLocalizedMessage operation of Localization action.
   /// </summary>
   public class DeleteLocalizedMessageInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the LocalizedMessage.
      /// </summary>
      /// <value>
      /// The LocalizedMessage.
      /// </value>
      public LocalizedMessage LocalizedMessage { get; set; }

      /// <summary>
      /// Delete localized message synchronously.
      /// </summary>
      public DeleteLocalizedMessageOutput DeleteLocalizedMessageSync()
      {
         // Each call builds its own client and does not close it here.
         LocalizationManagementClient client = new LocalizationManagementClient();

         // Blocks until the service replies; this instance, with its LocalizedMessage, is the
         // request.
         return client.DeleteLocalizedMessage(this);
      }
   }
}
