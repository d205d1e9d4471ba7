namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// RemoveServiceRelationsInput orchestration input
    /// </summary>
    public class RemoveServiceRelationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the relations to delete
        /// </summary>
        public EntityRelationCollection Relations { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to remove service relations
        /// </summary>
        /// <returns>RemoveServiceRelationsOutput</returns>
        public RemoveServiceRelationsOutput RemoveServiceRelationsSync()
        {
            // Each call builds its own client and keeps no reference to it afterwards.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Relations here lists the relations to delete from Service; the call blocks until the
            // service answers or throws.
            return dispatchManagementClient.RemoveServiceRelations(this);
        }

        #endregion
    }
}
