using System.Collections.ObjectModel;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetAllNpmPackages"/> action
   /// </summary>
   public class GetAllNpmPackagesOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the Packages.
      /// </summary>
      public Collection<string> Packages { get; set; }
   }
}
