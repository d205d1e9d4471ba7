using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="SetObjectLocation"/> action
   /// </summary>
   public class SetObjectLocationOutput : BaseOutput
   {
   }
}
