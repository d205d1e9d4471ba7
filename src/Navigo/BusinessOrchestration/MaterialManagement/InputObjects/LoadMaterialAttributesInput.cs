/*
 * Carries one material and the names of the attributes to load for it, and sends itself to a
 * material-management client that returns them. The caller sets both properties before calling
 * LoadMaterialAttributesSync, because that method reads neither of them and hands the whole object
 * over as it stands.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for LoadMaterialAttributes method
    /// </summary>
    public class LoadMaterialAttributesInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// AttributeNames - attributes to load
        /// </summary>
        public System.Collections.ObjectModel.Collection<string> AttributeNames { get; set; }
        #endregion

        /// <summary>
        /// LoadMaterialAttributes using Sync
        /// </summary>
        /// <returns>LoadMaterialAttributesOutput</returns>
        public LoadMaterialAttributesOutput LoadMaterialAttributesSync()
        {
            // A new client is built on every call, and none is kept on the instance between calls.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();

            // The call blocks until the client answers, and its output is returned unchanged.
            return materialManagementClient.LoadMaterialAttributes(this);
        }

    }
}
