namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// ResolveRecipeForServiceInput orchestration input
    /// </summary>
    public class ResolveRecipeForServiceInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the Service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the levels to load
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the Resource
        /// </summary>
        public Resource Resource { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to resolve recipe for service
        /// </summary>
        /// <returns>ResolveRecipeForMaterialOutput</returns>
        public ResolveRecipeForMaterialOutput ResolveRecipeForMaterialSync()
        {
            // A fresh client is built for this one call and is not kept.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // The method and remote operation are named for material although this input is
            // service based; Service, Material, Resource and LevelsToLoad are all sent,
            // LevelsToLoad defaulting to zero when unset.
            return dispatchManagementClient.ResolveRecipeForMaterial(this);
        }

        #endregion
    }
}
