using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="CreateObjectWithVersion"/> action
   /// </summary>
   public class CreateObjectWithVersionOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the definition object.
      /// </summary>
      public object DefinitionObject { get; set; }

      /// <summary>
      /// Gets or sets the version object.
      /// </summary>
      public object VersionObject { get; set; }
   }
}
