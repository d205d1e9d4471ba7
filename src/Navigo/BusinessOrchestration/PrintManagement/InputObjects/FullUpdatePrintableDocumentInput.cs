/*
 * Describes one full update of a PrintableDocument: update parameters plus separate add, remove
 * and update sets for context items, and add and remove sets for attachments. Unlike the other
 * inputs here it has no Sync method, and it travels as an element of
 * FullUpdatePrintableDocumentsInput's collection.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    public class FullUpdatePrintableDocumentInput : BaseInput
    {
        public PrintableDocument PrintableDocument { get; set; }

        public FullUpdateParameters FullUpdateParameters { get; set; }
 
        public PrintableDocumentContextItemCollection ContextItemsToAdd { get; set; }

        public PrintableDocumentContextItemCollection ContextItemsToRemove { get; set; }
        public PrintableDocumentContextItemCollection ContextItemsToUpdate { get; set; }
        /// <summary>
        /// Attachments to add are given as file-name pairs, while attachments to remove are
        /// EntityDocumentation objects.
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }
    }
}
