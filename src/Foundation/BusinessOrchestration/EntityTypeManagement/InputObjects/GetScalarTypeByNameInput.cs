/*
 * Looks up one scalar type by Name, sending this input through the entity-type-management client
 * and returning its output.
 */
namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// GetScalarTypeByName Input
    /// </summary>
    public class GetScalarTypeByNameInput : BaseInput
    {
        /// <summary>
        /// Name identifier
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// GetScalarTypeByName Sync
        /// </summary>
        /// <returns>GetScalarTypeByName Output</returns>
        public OutputObjects.GetScalarTypeByNameOutput GetScalarTypeByNameSync()
        {
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Name goes out unchanged, and a null or empty value is not rejected at this point.
            return businessEntity.GetScalarTypeByName(this);
        }
    }
}
