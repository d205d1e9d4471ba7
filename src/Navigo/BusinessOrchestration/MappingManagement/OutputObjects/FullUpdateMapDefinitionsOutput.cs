using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output of the FullUpdateMapDefinitions method
    /// </summary>
    public class FullUpdateMapDefinitionsOutput : BaseOutput
    {
        /// <summary>
        /// Full updated map definitions
        /// </summary>
        public MapDefinitionCollection MapDefinitionCollection { get; set; }

        /// <summary>
        /// EntityDocumentations from added or updated files
        /// </summary>
        public Dictionary<long, EntityDocumentationCollection> Attachments { get; set; }
    }
}
