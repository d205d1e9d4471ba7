/*
 * Requests the deep zoom catalogs. The input has no properties of its own, so only the base input
 * members are sent through the multimedia management client.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.InputObjects
{
    /// <summary>
    /// GetDeepZoomCatalogsInput
    /// </summary>
    public class GetDeepZoomCatalogsInput : BaseInput
    {
        /// <summary>
        /// GetDeepZoomCatalogsSync
        /// </summary>
        public GetDeepZoomCatalogsOutput GetDeepZoomCatalogsSync()
        {
            MultimediaManagementClient multimediaManagementClient = new MultimediaManagementClient();
            // The GetDeepZoomCatalogsOutput comes straight back from the client unchanged.
            return multimediaManagementClient.GetDeepZoomCatalogs(this);
        }
    }
}
