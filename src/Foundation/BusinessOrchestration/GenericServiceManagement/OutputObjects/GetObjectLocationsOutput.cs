using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;

using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects
{
   /// <summary>
   /// Output for <see cref="GetObjectLocations"/> action
   /// </summary>
   public class GetObjectLocationsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the Locations.
      /// </summary>
      public Dictionary<long, Location> Locations { get; set; }
   }
}
