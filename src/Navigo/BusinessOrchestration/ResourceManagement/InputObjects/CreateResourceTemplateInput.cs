using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Create Resource Template
    /// </summary>
    public class CreateResourceTemplateInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the resource that will act as a template
        /// </summary>
        public Resource Resource { get; set; }


        #endregion
        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.CreateResourceTemplateOutput CreateResourceTemplateSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // Resource is the only value sent, and it serves as the template.
            return resourceManagementClient.CreateResourceTemplate(this);
        }
    }
}
