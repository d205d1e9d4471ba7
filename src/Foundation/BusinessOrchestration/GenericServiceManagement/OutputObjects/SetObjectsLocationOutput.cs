using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="SetObjectsLocation"/> action
   /// </summary>
   public class SetObjectsLocationOutput : BaseOutput
   {
   }
}
