using Torvonix.Foundation.Erp;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Output for the Update Erp Trigger operation.
    /// </summary>
    public class UpdateErpTriggerOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ERP trigger object, corresponding to the ERP business object definition.
        /// </summary>
        public ErpTrigger ErpTrigger { get; set; }
    }

    /// <summary>
    /// Output for the TerminateErpTrigger operation.
    /// </summary>
    public class TerminateErpTriggerOutput : BaseOutput
    {
        /* No properties are needed, as the erp trigger was terminated, meaning that
         * the erp trigger object has no need to be updated in the client, for example.
         */
    }
}
