using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="UpdateAttachment"/> action
   /// </summary>
   public class UpdateAttachmentOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the attachment.
      /// </summary>
      public EntityDocumentation Attachment { get; set; }
   }
}
