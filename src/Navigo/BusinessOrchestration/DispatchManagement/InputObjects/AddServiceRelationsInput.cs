namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// AddServiceRelationsInput orchestration input
    /// </summary>
    public class AddServiceRelationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the relations
        /// </summary>
        public EntityRelationCollection Relations { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to add service relations
        /// </summary>
        /// <returns>AddServiceRelationsOutput</returns>
        public AddServiceRelationsOutput AddServiceRelationsSync()
        {
            // Each call builds its own client and keeps no reference to it afterwards.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Relations are sent together with Service in one request; the call blocks until the
            // output returns.
            return dispatchManagementClient.AddServiceRelations(this);
        }

        #endregion
    }
}
