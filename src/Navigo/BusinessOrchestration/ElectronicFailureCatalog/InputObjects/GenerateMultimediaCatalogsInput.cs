using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.ElectronicFailureCatalog.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ElectronicFailureCatalog.InputObjects
{
    /// <summary>
    /// Represents the business input information to GenerateMultimediaCatalogs.
    /// </summary>
    public class GenerateMultimediaCatalogsInput : BaseInput
    {
        /// <summary>
        /// Processes the GenerateMultimediaCatalogs operation synchronously.
        /// </summary>
        /// <returns>
        /// The result of the operation.
        /// </returns>
        public GenerateMultimediaCatalogsOutput GenerateMultimediaCatalogsSync()
        {
            // This input declares no properties of its own, so the request carries only what
            // BaseInput holds.
            ElectronicFailureCatalogClient bo = new ElectronicFailureCatalogClient();
            // Exceptions from the client are not caught here and reach the caller.
            return bo.GenerateMultimediaCatalogs(this);
        }
    }
}
