namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// GetScalarTypeById Input
    /// </summary>
    public class GetScalarTypeByIdInput : BaseInput
    {
        /// <summary>
        /// Scalar Type Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// GetScalarTypeById Sync
        /// </summary>
        /// <returns>GetScalarTypeById Output</returns>
        public OutputObjects.GetScalarTypeByIdOutput GetScalarTypeByIdSync()
        {
            // Each call creates its own client.
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Id defaults to 0 when left unset and is sent without a range check. The call blocks
            // until the reply.
            return businessEntity.GetScalarTypeById(this);
        }
    }
}
