using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the FullUpdateMaps method
    /// </summary>
    public class FullUpdateMapsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the collection of maps to be updated.
        /// </summary>
        /// <value>
        /// The maps.
        /// </value>
        public Collection<FullUpdateMapInput> MapCollection { get; set; }

        /// <summary>
        /// FullUpdateMaps sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public FullUpdateMapsOutput FullUpdateMapsSync()
        {
            // A new client per call, and the call blocks the caller until FullUpdateMaps returns.
            MappingManagementClient localClient = new MappingManagementClient();
            // The whole input, with every entry in MapCollection, is the request, so all entries
            // go to the service in one call.
            return localClient.FullUpdateMaps(this);
        }
    }
}
