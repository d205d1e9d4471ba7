using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output of the FullUpdateMaps method
    /// </summary>
    public class FullUpdateMapsOutput : BaseOutput
    {
        /// <summary>
        /// Fully updated maps
        /// </summary>
        public MapCollection MapCollection { get; set; }

        /// <summary>
        /// EntityDocumentations from added or updated files
        /// </summary>
        public Dictionary<long, EntityDocumentationCollection> Attachments { get; set; }
    }
}
