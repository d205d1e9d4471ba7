using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;


namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetObjectLocation"/> action
   /// </summary>
   public class GetObjectLocationOutput : BaseOutput
   {

      /// <summary>
      /// Gets or sets the Location.
      /// </summary>
      public Location Location { get; set; }
   }
}
