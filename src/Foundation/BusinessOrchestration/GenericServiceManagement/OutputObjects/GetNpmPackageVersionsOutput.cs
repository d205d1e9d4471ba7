using System.Collections.Generic;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetNpmPackagesVersions"/> action
   /// </summary>
   public class GetNpmPackageVersionsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the PackageVersions.
      /// </summary>
      public Dictionary<string, List<string>> PackageVersions { get; set; }
   }
}
