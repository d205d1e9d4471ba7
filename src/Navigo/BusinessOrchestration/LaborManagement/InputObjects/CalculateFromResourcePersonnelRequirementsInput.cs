/*
 * Carries a collection of resources to the labor-management client and returns the client's
 * personnel-requirement result for them. A caller fills Resources and then calls the sync method,
 * which builds a fresh client and sends the whole input object.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object CalculateFromResourcePersonnelRequirements Input.
    /// </summary>
    public class CalculateFromResourcePersonnelRequirementsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Resources
        /// </summary>
        public ResourceCollection Resources { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for CalculateFromResourcePersonnelRequirements
        /// </summary>
        /// <returns>CalculateFromResourcePersonnelRequirements Output object</returns>
        public CalculateFromResourcePersonnelRequirementsOutput CalculateFromResourcePersonnelRequirementsSync()
        {
            // A new client is made on every call, so no client instance is shared between calls or
            // between input objects.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            return proxyLaborManagement.CalculateFromResourcePersonnelRequirements(this);
        }

        #endregion
    }
}
