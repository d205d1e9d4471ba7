using System;
using System.Collections.ObjectModel;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.MessageBus.Client;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// RequestMaintenanceActivityOrders input.
    /// </summary>
    public class RequestMaintenanceActivityOrdersInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the list of Request to request Maintenance Activity Orders
        /// </summary>
        public Collection<RequestMaintenanceActivityOrderInput> RequestMaintenanceActivityOrderInput { get; set; }

        /// <summary>
        /// Gets or sets the RequestComment of Maintenance Activity Order
        /// </summary>
        public string RequestComment { get; set; }

        /// <summary>
        /// Gets or sets the ScheduleDate of Maintenance Activity Order
        /// </summary>
        public Nullable<DateTime> ScheduleDate { get; set; }

        /// <summary>
        /// Gets or sets the OwnerRole of Maintenance Activity Order
        /// </summary>
        public string OwnerRole { get; set; }

        /// <summary>
        /// Gets or sets the OwnerEmployee of Maintenance Activity Order
        /// </summary>
        public string OwnerEmployee { get; set; }

        /// <summary>
        ///  Gets or sets the the Maintenance Activity Order release mode
        /// </summary>
        public Nullable<ReleaseMode> OrderReleaseMode { get; set; }

        /// <summary>
        /// Gets or sets the  the Maintenance Activity Order request approval mode
        /// </summary>
        public Nullable<ApprovalMode> RequestApprovalMode { get; set; }

        /// <summary>
        /// Gets or sets the StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// Gets or sets the StateModel
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// Gets or sets the StateModelTransitionReason
        /// </summary>
        public string StateModelTransitionReason { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Performs a Request with the Maintenance Activity Orders
        /// </summary>
        /// <returns>A RequestMaintenanceActivityOrdersOutput(ModelClass of BusinessObjects) object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.RequestMaintenanceActivityOrdersOutput RequestMaintenanceActivityOrdersSync()
        {
            // One call carries the shared settings for every request in the collection: comment,
            // schedule date, owner role and employee, release and approval modes, and state model
            // transition. The nullable modes and date are sent as null when left unset. Fill in
            // every property before calling, since the object is sent in full at this point.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service's output is returned unchanged. The requests are made by the service,
            // not by this class.
            return client.RequestMaintenanceActivityOrders(this);
        }
        #endregion
    }
}
