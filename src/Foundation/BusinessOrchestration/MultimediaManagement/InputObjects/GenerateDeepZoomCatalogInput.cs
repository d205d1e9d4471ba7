using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.InputObjects
{
    /// <summary>
    /// Input object for GenerateDeepZoomCatalog
    /// </summary>
    public class GenerateDeepZoomCatalogInput: BaseInput
    {
        /// <summary>
        /// Catalogs to query as a key value pair with catalog name and a List of catalog Ids
        /// </summary>
        public Dictionary<string, MultimediaCollection> Catalogs { get; set; }
        
        /// <summary>
        /// Synchronous call for GenerateDeepZoomCatalog service
        /// </summary>
        /// <returns>The output of the operation, denoted by the GenerateDeepZoomCatalogOutput object.</returns>
        public GenerateDeepZoomCatalogOutput GenerateDeepZoomCatalogSync()
        {
            // The Catalogs dictionary maps catalog names to MultimediaCollection values, and
            // dictionary keys cannot repeat. The output returns a JobId rather than the catalog
            // itself. A new MultimediaManagementClient is created per call, and the method blocks
            // until the reply.
            MultimediaManagementClient target = new MultimediaManagementClient();
            return target.GenerateDeepZoomCatalog(this);
        }
    }
}
