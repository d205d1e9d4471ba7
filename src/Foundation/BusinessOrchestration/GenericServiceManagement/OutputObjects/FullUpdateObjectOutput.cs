using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="FullUpdateObject"/> action
   /// </summary>
   public class FullUpdateObjectOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the container object value.
      /// </summary>
      public object Object { get; set; }

      /// <summary>
      /// Gets or sets the attachments.
      /// </summary>
      public EntityDocumentationCollection Attachments { get; set; }
   }
}
