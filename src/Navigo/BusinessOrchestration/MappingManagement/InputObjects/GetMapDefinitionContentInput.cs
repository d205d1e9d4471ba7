using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the GetMapDefinitionContent method
    /// </summary>
    public class GetMapDefinitionContentInput : BaseInput
    {
        /// <summary>
        /// Map Definition
        /// </summary>
        public MapDefinition MapDefinition { get; set; }

        /// <summary>
        /// Load Map Definition Layers
        /// </summary>
        public bool LoadLayers { get; set; }

        /// <summary>
        /// Load Map Definition Masks
        /// </summary>
        public bool LoadMask { get; set; }

        /// <summary>
        /// Load Map Definition Layout
        /// </summary>
        public bool LoadLayout { get; set; }

        /// <summary>
        /// Load Map Definition Background
        /// </summary>
        public bool LoadBackground { get; set; }

        /// <summary>
        /// Load Map Definition Regions
        /// </summary>
        public bool LoadRegions { get; set; }


        /// <summary>
        /// GetMapDefinitionContent sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public GetMapDefinitionContentOutput GetMapDefinitionContentSync()
        {
            // A fresh client is created per call, and the caller waits.
            MappingManagementClient localClient = new MappingManagementClient();
            // All five Load flags default to false. Each optional part of the definition is
            // returned only when its own flag is set, so leaving every flag unset asks for none of
            // them.
            return localClient.GetMapDefinitionContent(this);
        }
    }
}
