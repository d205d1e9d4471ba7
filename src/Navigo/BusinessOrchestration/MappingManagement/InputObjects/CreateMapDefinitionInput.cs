using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the CreateMapDefinition method
    /// </summary>
    public class CreateMapDefinitionInput : BaseInput
    {
        /// <summary>
        /// Map Definition to be created in NGP.
        /// </summary>
        public MapDefinition MapDefinition { get; set; }

        /// <summary>
        /// Map Definition Layers Mask
        /// </summary>
        public byte[] Mask { get; set; }

        /// <summary>
        /// Map Definition Layout
        /// </summary>
        public byte[] Layout { get; set; }

        /// <summary>
        /// Sets or gets the background associated with the MapDefinition
        /// </summary>
        public Multimedia Background { get; set; }

        /// <summary>
        /// CreateMapDefinitionSync sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public CreateMapDefinitionOutput CreateMapDefinitionSync()
        {
            // A new client per call, and the call blocks until the definition has been created.
            MappingManagementClient localClient = new MappingManagementClient();
            // Mask and Layout are sent as raw bytes, and Background as a Multimedia object. The
            // output returns the created MapDefinition.
            return localClient.CreateMapDefinition(this);
        }
    }
}
