using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// PerformMaintenanceActivityOrder input.
    /// </summary>
    public class PerformMaintenanceActivityOrderInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Maintenance Activity Order to Perform with
        /// </summary>
        public MaintenanceActivityOrder MaintenanceActivityOrder { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Order Parts To Add
        /// </summary>
        public List<PerformMaoPartParameters> MaintenanceActivityOrderPartsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Order Parts To Update
        /// </summary>
        public List<PerformMaoPartParameters> MaintenanceActivityOrderPartsToUpdate { get; set; }

        /// <summary>
        /// Perform checklist instance
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects.PerformChecklistItemInput PerformChecklistInstanceParameters { get; set; }

        /// <summary>
        /// Gets or sets the Data Collection Points to add
        /// </summary>
        public DataCollectionPointCollection DataCollectionPoints { get; set; }

        /// <summary>
        /// Gets or sets the Data Collection Points Xml to add.
        /// </summary>
        public string DataCollectionPointsXml { get; set; }

        /// <summary>
        /// Gets or sets a flag that determines if the validation should be skipped
        /// </summary>
        public bool? SkipDCValidation { get; set; }

        /// <summary>
        /// Gets or sets the Data Collection Points to delete
        /// </summary>
        public DataCollectionPointCollection DataCollectionPointsToDelete { get; set; }

        /// <summary>
        /// Gets or sets the Data Collection Points Xml to delete.
        /// </summary>
        public string DataCollectionPointsToDeleteXml { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Order Employee To Add
        /// </summary>
        public List<PerformMaoEmployeeParameters> MaintenanceActivityOrderEmployeesToAdd { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Order Employee To Update
        /// </summary>
        public List<PerformMaoEmployeeParameters> MaintenanceActivityOrderEmployeesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the Maintenance Activity Order Employee To remove
        /// </summary>
        public List<PerformMaoEmployeeParameters> MaintenanceActivityOrderEmployeesToRemove { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Performs the specified Maintenance Activity Order
        /// </summary>
        /// <returns>Returns a PerformMaintenanceActivityOrderOutput object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.PerformMaintenanceActivityOrderOutput PerformMaintenanceActivityOrderSync()
        {
            // Parts, employees and data collection points each come in separate lists for add,
            // update and remove or delete. Points are given both as collections and as XML
            // strings. SkipDCValidation is a nullable bool, so leaving it unset sends null rather
            // than false. All of these are sent together in one call.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service performs the order with everything above in a single request. Its reply
            // is returned unchanged, with no check on this side.
            return client.PerformMaintenanceActivityOrder(this);
        }
        #endregion

    }
}
