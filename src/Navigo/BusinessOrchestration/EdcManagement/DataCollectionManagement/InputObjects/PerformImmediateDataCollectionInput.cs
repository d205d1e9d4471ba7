using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines PerformImmediateDataCollectionInput
    /// </summary>
    public class PerformImmediateDataCollectionInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionInstance
        /// </summary>
        public DataCollectionInstance DataCollectionInstance { get; set; }

        /// <summary>
        /// Gets or sets DataCollectionPointsXml
        /// </summary>
        public string DataCollectionPointsXml { get; set; }

        /// <summary>
        /// Gets or sets SkipDCValidation
        /// </summary>
        public bool? SkipDCValidation { get; set; }

        /// <summary>
        /// Gets or sets IsToIgnoreInSPC
        /// </summary>
        public bool? IsToIgnoreInSPC { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for PerformImmediateDataCollection and returns the corresponding object.
        /// </summary>
        public PerformImmediateDataCollectionOutput PerformImmediateDataCollectionSync()
        {
            // A new client is created for this collection request, and nothing carries over from
            // earlier calls.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // DataCollectionPointsXml is sent as a raw string; it is not parsed or checked here.
            // SkipDCValidation and IsToIgnoreInSPC are nullable, so an unset flag goes out as null
            // rather than false, and the service decides what null means. The call blocks until it
            // returns.
            return client.PerformImmediateDataCollection(this);
        }
        #endregion
    }
}
