/*
 * Passes a Multimedia object through the multimedia management client for deletion. It returns the
 * client's DeleteMultimediaOutput to the caller.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.InputObjects
{
    /// <summary>
    /// DeleteMultimediaInput
    /// </summary>
    public class DeleteMultimediaInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty Multimedia
        /// </summary>
        public Multimedia Multimedia { get; set; }

        /// <summary>
        /// DeleteMultimediaSync
        /// </summary>
        public DeleteMultimediaOutput DeleteMultimediaSync()
        {
            MultimediaManagementClient multimediaManagementClient = new MultimediaManagementClient();
            // This method only forwards the request and adds no checks of its own.
            return multimediaManagementClient.DeleteMultimedia(this);
        }
    }
}
