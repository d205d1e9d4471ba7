/*
 * Represents a printable document version: the entity type it applies to, printer settings, a
 * binary layout with its layout type, history flags and its context items.
 * PrintableDocumentCollection is a List<PrintableDocument>.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using TorvonixFBO = Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class PrintableDocument : EntityVersion
    {
        public EntityType AppliesTo { get; set; }
        public string DefaultPrinter { get; set; }
        public Byte[] Layout { get; set; }
        public PrintableDocumentLayoutType LayoutType { get; set; }
        public String PrinterType { get; set; }
        /// <summary>
        /// The two history flags are nullable, so each may be true, false or unset independently of
        /// the other.
        /// </summary>
        public Nullable<bool> StorePrintHistory { get; set; }
        public Nullable<bool> StorePrintLayoutHistory { get; set; }
        public String Type { get; set; }
        public PrintableDocumentScope Scope { get; set; }
        public PrintableDocumentContextItemCollection ContextItems { get; set; }
    }

    /// <summary>
    /// Class to represent an Printable Document 
    /// </summary>
    public class PrintableDocumentCollection : List<PrintableDocument>
    {
    }
}
