using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Class that defines LoadDataCollectionInstanceAttributesInput
    /// </summary>
    public class LoadDataCollectionInstanceAttributesInput : BaseInput 
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets DataCollectionInstance
        /// </summary>
        public DataCollectionInstance DataCollectionInstance { get; set; }

        /// <summary>
        /// Gets or sets AttributeNames
        /// </summary>
        public Collection<string> AttributeNames { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the logic for LoadDataCollectionInstanceAttributes and returns the corresponding object.
        /// </summary>
        public LoadDataCollectionInstanceAttributesOutput LoadDataCollectionInstanceAttributesSync()
        {
            // Each instance-attribute load uses a fresh client.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // AttributeNames is forwarded exactly as set. Null, empty and repeated names are all
            // passed through without filtering or de-duplication, and the service alone decides
            // what they mean. The call blocks until it returns.
            return client.LoadDataCollectionInstanceAttributes(this);
        }
        #endregion
    }
}
