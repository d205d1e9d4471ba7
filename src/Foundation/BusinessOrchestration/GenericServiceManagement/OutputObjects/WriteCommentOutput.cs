using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="WriteComment"/> action
   /// </summary>
   public class WriteCommentOutput : BaseOutput
   {
   }
}
