/*
 * Names a target Folder and a list of objects to move into it, then sends both through the
 * multimedia management client in one call. Objects is a List of object, so the compiler does not
 * restrict what type of item is added.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.InputObjects
{
    /// <summary>
    /// MoveToFolderInput
    /// </summary>
    public class MoveToFolderInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty Folder
        /// </summary>
        public Folder Folder { get; set; }

        /// <summary>
        /// GetProperty / SetProperty Objects
        /// </summary>
        public List<object> Objects { get; set; }

        /// <summary>
        /// MoveToFolderSync
        /// </summary>
        public MoveToFolderOutput MoveToFolderSync()
        {
            MultimediaManagementClient multimediaManagementClient = new MultimediaManagementClient();
            // The list is handed over exactly as set, with no filtering of null entries or
            // duplicates here.
            return multimediaManagementClient.MoveToFolder(this);
        }
    }
}
