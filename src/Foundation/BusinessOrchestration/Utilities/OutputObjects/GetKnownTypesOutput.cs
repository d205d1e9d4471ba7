using System;
using Torvonix.Foundation.BusinessObjects.GenericTables;

namespace Torvonix.Foundation.BusinessOrchestration.Utilities.OutputObjects
{
    /// <summary>
    /// Represents an output for the GetKnownTypes operation.
    /// </summary>
    public class GetKnownTypesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the types.
        /// </summary>
        public System.String[] Types { get; set; }
    }
}
