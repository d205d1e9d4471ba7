using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using System;
using Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects.Helpers;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Log Resource Event
    /// </summary>
    public class ComplexLogResourceEventInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the checklist to perform before logging resource event
        /// </summary>
        public Checklist Checklist { get; set; }

        /// <summary>
        /// Gets or sets the checklist's parameters to perform before logging resource event
        /// </summary>
        public PerformImmediateInputParametersCollection ChecklistParameters { get; set; }

        /// <summary>
        /// Gets or sets the CurrentDataCollectionPoints based off a resource.
        /// </summary>
        public DataCollectionPointCollection CurrentDataCollectionPoints { get; set; }

        /// <summary>
        /// Gets or sets the DataCollectionPointsXml that was retrieved.
        /// </summary>
        public String DataCollectionPointsXml { get; set; }

        /// <summary>
        /// Gets or sets the collection of documents that were read and understood.
        /// </summary>
        public System.Collections.ObjectModel.Collection<ReadAndUnderstandDocumentObject> DocumentsToReadAndUnderstand { get; set; }

        /// <summary>
        /// Gets or sets the reason
        /// </summary>
        public String Reason { get; set; }

        /// <summary>
        /// Gets or sets the Request Maintenance Activity Orders Input
        /// </summary>
        public RequestMaintenanceActivityOrdersInput RequestMaintenanceActivityOrdersInput { get; set; }

        /// <summary>
        /// Gets or sets the Resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets whether or not to do data collection point validation.
        /// </summary>
        public System.Nullable<Boolean> SkipDCValidation { get; set; }

        /// <summary>
        /// Gets or sets whether or not to skip the EDC step.
        /// </summary>
        public System.Nullable<Boolean> SkipEDCStep { get; set; }

        /// <summary>
        /// Gets or sets the StateModel
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// Gets or sets the StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        #endregion
        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.ComplexLogResourceEventOutput ComplexLogResourceEventSync()
        {
            // A new resource management client is created for every call. It carries the
            // checklist, data collection, documents and maintenance request in the same single
            // request.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // SkipDCValidation and SkipEDCStep are nullable, so leaving them unset sends null
            // rather than false. RequestMaintenanceActivityOrdersInput is sent as a nested value,
            // and its own sync method is not called here.
            return resourceManagementClient.ComplexLogResourceEvent(this);
        }
    }
}
