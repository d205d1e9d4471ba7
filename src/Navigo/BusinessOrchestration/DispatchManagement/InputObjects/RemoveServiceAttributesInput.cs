namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using System.Collections.ObjectModel;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// RemoveServiceAttributesInput orchestration input
    /// </summary>
    public class RemoveServiceAttributesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the attribute names
        /// </summary>
        public Collection<string> AttributeNames { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to remove service attributes
        /// </summary>
        /// <returns>RemoveServiceAttributesOutput</returns>
        public RemoveServiceAttributesOutput RemoveServiceAttributesSync()
        {
            // Each remove call builds its own client and does not keep it after returning.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Only the names in AttributeNames are sent for removal; the call blocks until the
            // service answers or throws.
            return dispatchManagementClient.RemoveServiceAttributes(this);
        }

        #endregion
    }
}
