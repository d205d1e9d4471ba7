namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// FullLoadAllEntityTypes Input
    /// </summary>
    public class FullLoadAllEntityTypesInput : BaseInput
    {
        /// <summary>
        /// Load Properties
        /// </summary>
        public bool LoadProperties { get; set; }

        /// <summary>
        /// Load Operations
        /// </summary>
        public bool LoadOperations { get; set; }

        /// <summary>
        /// Load StateModels
        /// </summary>
        public bool LoadStateModels { get; set; }

        /// <summary>
        /// Load Extra Properties Details
        /// </summary>
        public bool LoadExtraPropertiesDetails { get; set; }

        /// <summary>
        /// Max Last Service History Id
        /// </summary>
        public long? MaxLastServiceHistoryId { get; set; }

        /// <summary>
        /// FullLoadAllEntityTypes Sync
        /// </summary>
        /// <returns>FullLoadAllEntityTypes Output</returns>
        public OutputObjects.FullLoadAllEntityTypesOutput FullLoadAllEntityTypesSync()
        {
            // A fresh client is made per call.
            Proxy.LightweightBusinessObjects.EntityTypeManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.EntityTypeManagementClient();
            // Each load flag is sent as set, and an unset flag goes as false.
            // MaxLastServiceHistoryId is nullable, so it can be sent as null as well as a number.
            // The call blocks until the reply.
            return businessEntity.FullLoadAllEntityTypes(this);
        }
    }
}
