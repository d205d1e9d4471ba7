/*
 * Describes one context item of a printable document: where its value comes from (a source string,
 * a source type or a query object), its default value, its data type and order, and its history
 * and serial-number flags. PrintableDocumentContextItemCollection is a plain list of these items.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Navigo.BusinessObjects
{
    public class PrintableDocumentContextItem : Torvonix.Foundation.BusinessObjects.EntityInstance
    {
        public String DefaultValue { get; set; }
        public Nullable<bool> IsSerialNumber { get; set; }
        /// <summary>
        /// Order is nullable, so an item may have no order value at all. The list itself still
        /// keeps insertion order.
        /// </summary>
        public Nullable<int> Order { get; set; }
        public String Source { get; set; }
        public PrintableDocumentContextItemSourceType SourceType { get; set; }
        public QueryObject SourceQuery { get; set; }
        public Nullable<bool> StoreHistory { get; set; }
        public PrintableDocumentContextItemType Type { get; set; }
        public PrintableDocumentContextItemValueDataType ValueDataType { get; set; }
        public Nullable<bool> ValueIsCollection { get; set; }
        public String ValueObjectType { get; set; }
        public Nullable<bool> IsSystem { get; set; }
    }

    /// <summary>
    /// Class to represent an Printable Document Context Item
    /// </summary>
    public class PrintableDocumentContextItemCollection : List<PrintableDocumentContextItem>
    {
    }
}
