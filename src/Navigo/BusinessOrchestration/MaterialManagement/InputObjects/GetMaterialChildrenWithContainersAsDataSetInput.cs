using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute GetMaterialChildrenWithContainersAsDataSet Service
    /// </summary>
    public class GetMaterialChildrenWithContainersAsDataSetInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Parent of the hierarchy
        /// </summary>
        public Navigo.BusinessObjects.Material Material { get; set; }

        /// <summary>
        /// Method to execute the GetMaterialChildrenWithContainersAsDataSet Service
        /// </summary>
        public GetMaterialChildrenWithContainersAsDataSetOutput GetMaterialChildrenWithContainersAsDataSetSync()
        {
            // A new proxy client is created on every call and is never closed or disposed here, so
            // no client state or connection is shared between calls or between input objects.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // The whole input object, including the BaseInput members it inherits, is sent to the
            // service, and the hierarchy is rooted at Material.
            return bo.GetMaterialChildrenWithContainersAsDataSet(this);
        }
    }
}
