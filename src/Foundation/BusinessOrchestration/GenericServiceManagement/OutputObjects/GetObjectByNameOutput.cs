using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetObjectByName(long)"/> action
   /// </summary>
   public class GetObjectByNameOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the instance.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "instance",
          Justification = "Using the same name because we need to support the original one created in version 3.1.0")]
      public object Instance { get; set; }
   }
}
