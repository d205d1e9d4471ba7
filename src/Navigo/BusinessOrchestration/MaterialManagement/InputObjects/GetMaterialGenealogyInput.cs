using System;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for GetMaterialGenealogy method
    /// </summary>
    public class GetMaterialGenealogyInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material for genealogy
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Direction of genealogy
        /// </summary>
        public GenealogyDirection Direction { get; set; }

        /// <summary>
        /// Origin Start date
        /// </summary>
        public DateTime? StartDate { get; set; }
        #endregion

        /// <summary>
        /// Gets the Genealogy of a Material
        /// </summary>
        /// <returns>GetMaterialGenealogyOutput</returns>
        public GetMaterialGenealogyOutput GetMaterialGenealogySync()
        {
            // Creates a new client on every call.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();

            // StartDate is nullable, so leaving it unset sends null rather than a date. Direction
            // is sent as its enum default if never assigned. Exceptions are not caught here.
            return materialManagementClient.GetMaterialGenealogy(this);

        }
    }
}
