using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;
using Torvonix.Foundation.Erp;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Creates a new ERP trigger.
    /// </summary>
    public class CreateErpTriggerInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the ERP trigger object, corresponding to the ERP business object definition.
        /// </summary>
        public ErpTrigger ErpTrigger { get; set; }

        /// <summary>
        /// Creates a new ERP trigger.
        /// </summary>
        /// <returns>The Create ERP Trigger output.</returns>
        public CreateErpTriggerOutput CreateErpTriggerSync()
        {
            // A fresh client is created on every call, so no connection or channel state is shared
            // between calls or kept on this input object.
            var erpManagementClient = new ErpManagementClient();

            // The whole input object, including the ErpTrigger, is passed as the request; the
            // caller blocks until the service replies.
            return erpManagementClient.CreateErpTrigger(this);
        }
    }

    /// <summary>
    /// Updates an ERP trigger.
    /// </summary>
    public class UpdateErpTriggerInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the ERP trigger.
        /// </summary>
        public ErpTrigger ErpTrigger { get; set; }

        /// <summary>
        /// Updates an ERP trigger.
        /// </summary>
        /// <returns>The output of <see cref="UpdateErpTriggerInput.UpdateErpTriggerSync"/>.</returns>
        public UpdateErpTriggerOutput UpdateErpTriggerSync()
        {
            // Each call builds its own client, so this method can be called repeatedly without
            // reusing a closed or faulted channel from an earlier call.
            var erpManagementClient = new ErpManagementClient();

            // The updated trigger comes back in UpdateErpTriggerOutput.ErpTrigger; callers should
            // use that instance rather than the one they sent.
            return erpManagementClient.UpdateErpTrigger(this);
        }
    }

    /// <summary>
    /// Terminates an ERP trigger.
    /// </summary>
    public class TerminateErpTriggerInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the ERP trigger.
        /// </summary>
        public ErpTrigger ErpTrigger { get; set; }

        /// <summary>
        /// Terminates an ERP trigger.
        /// </summary>
        /// <returns>The output of <see cref="TerminateErpTriggerInput.TerminateErpTriggerSync"/>.</returns>
        public TerminateErpTriggerOutput TerminateErpTriggerSync()
        {
            // A new client is made per call, as in the other synchronous helpers of this file.
            var erpManagementClient = new ErpManagementClient();

            // TerminateErpTriggerOutput carries no trigger, so the caller's ErpTrigger instance is
            // not refreshed after termination.
            return erpManagementClient.TerminateErpTrigger(this);
        }
    }

    /// <summary>
    /// Gets Integration Entries.
    /// </summary>
    public class GetIntegrationEntriesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets a value indicating whether Integration Entries are also based on terminated Erp Triggers.
        /// </summary>
        public bool IncludeTerminated { get; set; }

        /// <summary>
        /// Gets or sets the filters.
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Gets Integration Entries synchronously.
        /// </summary>
        /// <returns>The Get Integration Entries output.</returns>
        public GetIntegrationEntriesOutput GetIntegrationEntriesSync()
        {
            // Each query uses its own client, so separate calls do not share state.
            var erpManagementClient = new ErpManagementClient();

            // IncludeTerminated and Filters travel together in this input; with IncludeTerminated
            // false, entries tied to terminated triggers are meant to be left out.
            return erpManagementClient.GetIntegrationEntries(this);
        }
    }

    /// <summary>
    /// Gets an Integration Entry.
    /// </summary>
    public class GetIntegrationEntryInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Integration Entry id.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Gets an Integration Entry synchronously.
        /// </summary>
        /// <returns>The Get Integration Entry output.</returns>
        public GetIntegrationEntryOutput GetIntegrationEntrySync()
        {
            // A new client is created for each lookup.
            var erpManagementClient = new ErpManagementClient();

            // Only Id is sent; it is a long and defaults to 0 when the caller does not set it.
            return erpManagementClient.GetIntegrationEntry(this);
        }
    }

    /// <summary>
    /// Marks Integration Entries as failed.
    /// </summary>
    public class MarkIntegrationEntriesAsFailedInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Integration Entries to mark as failed.
        /// </summary>
        public System.Collections.Generic.List<long> IntegrationEntryIds { get; set; }

        /// <summary>
        /// Marks Integration Entries as failed synchronously.
        /// </summary>
        /// <returns>The Mark Integration As Failed output.</returns>
        public MarkIntegrationAsFailedOutput MarkIntegrationAsFailedSync()
        {
            // A new client is created per call; the whole id list goes in one request.
            var erpManagementClient = new ErpManagementClient();

            // The service method is named MarkIntegrationAsFailed, while this input class is named
            // MarkIntegrationEntriesAsFailedInput; the two names differ.
            return erpManagementClient.MarkIntegrationAsFailed(this);
        }
    }

    /// <summary>
    /// Retries Integration Entries.
    /// </summary>
    public class RetryIntegrationInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the message ids to retry.
        /// </summary>
        public System.Collections.Generic.List<long> MessageIds { get; set; }

        /// <summary>
        /// Retries Integration Entries synchronously.
        /// </summary>
        /// <returns>The Retry Integration output.</returns>
        public RetryIntegrationOutput RetryIntegrationSync()
        {
            // Each retry request gets its own client.
            var erpManagementClient = new ErpManagementClient();

            // MessageIds are sent as given in one request, so a retry covers every listed id
            // together.
            return erpManagementClient.RetryIntegration(this);
        }
    }

    /// <summary>
    /// Terminates an Integration Entry.
    /// </summary>
    public class TerminateIntegrationEntryInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Integration Entry.
        /// </summary>
        public BusinessObjects.IntegrationEntry IntegrationEntry { get; set; }

        /// <summary>
        /// Terminates an Integration Entry synchronously.
        /// </summary>
        /// <returns>The Terminate Integration output.</returns>
        public TerminateIntegrationEntryOutput TerminateIntegrationEntrySync()
        {
            // A new client is created for each termination request.
            var erpManagementClient = new ErpManagementClient();

            // The IntegrationEntry object itself is sent, not just its id, so the service receives
            // whatever state the caller's instance holds.
            return erpManagementClient.TerminateIntegrationEntry(this);
        }
    }
}
