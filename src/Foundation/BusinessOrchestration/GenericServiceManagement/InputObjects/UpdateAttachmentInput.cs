using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
   /// <summary>
   /// <para>Updates the attachment.</para>
   /// </summary>
   public class UpdateAttachmentInput : BaseInput
   {
      /// <summary>
      /// Gets or sets the attachment.
      /// </summary>
      /// <value>
      /// The attachment.
      /// </value>
      public EntityDocumentation Attachment { get; set; }
      /// <summary>
      /// Updates the attachment synchronously.
      /// </summary>
      /// <returns>
      /// Output of type <see cref="UpdateAttachmentOutput" />.
      /// </returns>
      public UpdateAttachmentOutput UpdateAttachmentSync()
      {
         // A new client is created on every call and is never closed or reused here, so each call
         // pays its own setup cost.
         GenericServiceManagementClient genericServiceManagement = new GenericServiceManagementClient();
         // The call blocks until the service answers; the whole input instance, Attachment
         // included, is sent as the request.
         return genericServiceManagement.UpdateAttachment(this);
      }
   }
}
