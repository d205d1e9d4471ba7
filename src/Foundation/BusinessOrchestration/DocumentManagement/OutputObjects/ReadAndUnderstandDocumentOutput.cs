/*
 * Maps each read-and-understood document to its tracking record; as dictionary keys, documents
 * match by their type's own equality.
 */
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.OutputObjects
{
    public class ReadAndUnderstandDocumentOutput : BaseOutput
    {
        public Dictionary<Torvonix.Foundation.BusinessObjects.Document, Torvonix.Foundation.BusinessObjects.DocumentVersionEmployeeTracking> ReadAndUnderstoodDocuments { get; set; }
    }
}
