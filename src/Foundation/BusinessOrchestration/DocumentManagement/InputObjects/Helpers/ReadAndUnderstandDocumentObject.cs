using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Security;

namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects.Helpers
{
    /// <summary>
    /// ReadAndUnderstandDocumentObject
    /// </summary>
    public class ReadAndUnderstandDocumentObject
    {
        /// <summary>
        /// The Document
        /// </summary>
        public Document Document { get; set; }

        /// <summary>
        /// The user
        /// </summary>
        public User User { get; set; }
    }
}
