namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using System.Collections.ObjectModel;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// LoadServiceAttributesInput orchestration input
    /// </summary>
    public class LoadServiceAttributesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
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
        /// Executes the synchronous orchestration to load service attributes
        /// </summary>
        /// <returns>LoadServiceAttributesOutput</returns>
        public LoadServiceAttributesOutput LoadServiceAttributesSync()
        {
            // Each load call builds its own client, so nothing from an earlier call is reused
            // here.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // AttributeNames picks which attributes to load for Service; the call blocks until the
            // output returns.
            return dispatchManagementClient.LoadServiceAttributes(this);
        }

        #endregion
    }
}
