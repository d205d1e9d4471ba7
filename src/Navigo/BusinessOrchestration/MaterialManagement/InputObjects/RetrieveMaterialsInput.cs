using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute RetrieveMaterials Service
    /// </summary>
    public class RetrieveMaterialsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the materials passed to the service
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Method to execute the RetrieveMaterials Service
        /// </summary>
        public RetrieveMaterialsOutput RetrieveMaterialsSync()
        {
            // This input holds only Materials, so nothing else is sent apart from the inherited
            // BaseInput members.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A new proxy client is created for each call, and the result is returned as it comes
            // back.
            return bo.RetrieveMaterials(this);
        }
    }
}
