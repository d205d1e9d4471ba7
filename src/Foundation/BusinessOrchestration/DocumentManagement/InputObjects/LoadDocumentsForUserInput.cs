using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects
{
    /// <summary>
    /// LoadDocumentsForUser Input
    /// </summary>
    public class LoadDocumentsForUserInput : BaseInput
    {
        /// <summary>
        /// Folder
        /// </summary>
        public Folder Folder { get; set; }

        /// <summary>
        /// Only for Read and Understand
        /// </summary>
        public bool OnlyForReadAndUnderstand { get; set; }

        /// <summary>
        /// Term to search for
        /// </summary>
        public string SearchTerm { get; set; }

        /// <summary>
        /// Include Objects In SubFolders
        /// </summary>
        public bool IncludeObjectsInSubFolders { get; set; }

        /// <summary>
        /// LoadDocumentsForUser Sync
        /// </summary>
        /// <returns>LoadDocumentsForUser Output</returns>
        public LoadDocumentsForUserOutput LoadDocumentsForUserSync()
        {
            // A fresh client is made per call, so calls from different inputs do not share a
            // connection object.
            Proxy.LightweightBusinessObjects.DocumentManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.DocumentManagementClient();
            // The folder, the search term and both flags go to the server as set. The two booleans
            // default to false when left unset, and a null Folder or SearchTerm is not rejected
            // here. The call blocks and lets proxy errors through.
            return businessEntity.LoadDocumentsForUser(this);
        }
    }
}
