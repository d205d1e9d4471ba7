namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// UpdateServiceAttributesInput orchestration input
    /// </summary>
    public class UpdateServiceAttributesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the attributes collection
        /// </summary>
        public AttributeCollection Attributes { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to update service attributes
        /// </summary>
        /// <returns>UpdateServiceAttributesOutput</returns>
        public UpdateServiceAttributesOutput UpdateServiceAttributesSync()
        {
            // A client is created for this one call only and is not reused or stored on the input.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Service and Attributes travel together in this input; the call blocks until the
            // update output comes back or the call throws.
            return dispatchManagementClient.UpdateServiceAttributes(this);
        }

        #endregion
    }
}
