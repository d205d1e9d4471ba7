/*
 * Carries one material and the names of the attributes to remove from it, and sends itself to a
 * material-management client that performs the removal. The caller sets both properties before
 * calling RemoveMaterialAttributesSync, because that method reads neither of them and passes the
 * whole object on as it stands.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for RemoveMaterialAttributes method
    /// </summary>
    public class RemoveMaterialAttributesInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// AttributeNames - attributes to remove
        /// </summary>
        public System.Collections.ObjectModel.Collection<string> AttributeNames { get; set; }
        #endregion

        /// <summary>
        /// RemoveMaterialAttributes using Sync
        /// </summary>
        /// <returns>RemoveMaterialAttributesOutput</returns>
        public RemoveMaterialAttributesOutput RemoveMaterialAttributesSync()
        {
            // A new client is built on every call, and none is kept on the instance between calls.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();

            // The call blocks until the client answers, and its output is returned unchanged.
            return materialManagementClient.RemoveMaterialAttributes(this);
        }
    }
}
