using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.MessageBus.Client;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// Input for Getting Possible MAOs for Join. 
    /// </summary>
    public class GetPossibleMAOsForJoinInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Maintenance Activity Order
        /// </summary>
        public MaintenanceActivityOrder MaintenanceActivityOrder { get; set; }

        /// <summary>
        /// Gets or sets the number of levels to load of the linked MAOs
        /// </summary>
        public int LevelsToLoad { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the possible Maintenance Activity Orders for Join
        /// </summary>
        /// <returns>The Maintenance Activity Orders for Join</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetPossibleMAOsForJoinOutput GetPossibleMAOsForJoinSync()
        {
            // LevelsToLoad is an int and defaults to 0 when it is not set. The service decides
            // what a given depth loads. A new client is created for each call.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service reply is returned unchanged.
            return client.GetPossibleMAOsForJoin(this);
        }
        #endregion
    }
}
