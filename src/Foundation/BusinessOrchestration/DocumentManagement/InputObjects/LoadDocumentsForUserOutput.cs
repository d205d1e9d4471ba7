using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects
{
    /// <summary>
    /// LoadDocumentsForUserOutput.
    /// </summary>
    public class LoadDocumentsForUserOutput : BaseOutput
    {
        /// <summary>
        /// Loaded Documents
        /// </summary>
        public DocumentCollection Documents { get; set; }
    }
}
