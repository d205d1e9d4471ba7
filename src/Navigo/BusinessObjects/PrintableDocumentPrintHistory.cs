/*
 * Records one printout of a PrintableDocument: the entity it was printed for, printer and computer
 * names, copy count, a binary preview and the context-item values used. Those values are held as
 * PrintableDocumentContextItemPrintHistory entries. PrintableDocumentPrintHistoryCollection is a
 * plain list of these records.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class PrintableDocumentPrintHistory : Torvonix.Foundation.BusinessObjects.EntityInstance
    {
        public EntityType AppliesTo { get; set; }
        public String ComputerName { get; set; }
        public Nullable<int> NumberOfCopies { get; set; }
        public Byte[] PreviewLayout { get; set; }
        public PrintableDocument PrintableDocument { get; set; }
        public Torvonix.Foundation.BusinessObjects.Entity PrintedFor { get; set; }
        public String PrinterName { get; set; }
        public PrintableDocumentContextItemPrintHistoryCollection ContextItems { get; set; }
    }

    /// <summary>
    /// Class to represent an Printable Document Print History
    /// </summary>
    public class PrintableDocumentPrintHistoryCollection : List<PrintableDocumentPrintHistory>
    {
    }
}
