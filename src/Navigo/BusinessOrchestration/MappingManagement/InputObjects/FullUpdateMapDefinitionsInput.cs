using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the FullUpdateMapDefinitions method
    /// </summary>
    public class FullUpdateMapDefinitionsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the the collection of map definitions to fully update
        /// </summary>
        public Collection<FullUpdateMapDefinitionInput> MapDefinitionCollection { get; set; }

        /// <summary>
        /// FullUpdateMapDefinitions sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public FullUpdateMapDefinitionsOutput FullUpdateMapDefinitionsSync()
        {
            // A new client is built on every call, so no connection state is shared between calls.
            // The call blocks until the service replies.
            MappingManagementClient localClient = new MappingManagementClient();
            // The request is this object as it stands when the call is made, so every map
            // definition entry must be filled in before calling.
            return localClient.FullUpdateMapDefinitions(this);
        }
    }
}
