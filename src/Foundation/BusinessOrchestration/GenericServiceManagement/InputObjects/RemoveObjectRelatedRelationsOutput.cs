using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
   /// <para>Output for RemoveObjectRelatedRelations action.</para>
   /// </summary>
   public class RemoveObjectRelatedRelationsOutput : BaseOutput
   {
      /// <summary>
      /// Gets or sets the object.
      /// </summary>
      /// <value>
      /// The object.
      /// </value>
      public object Object { get; set; }
   }
}
