using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// The value that one context item took in one recorded printout.
    /// </summary>
    public class PrintableDocumentContextItemPrintHistory : Torvonix.Foundation.BusinessObjects.EntityInstance
    {
        /// <summary>
        /// ContextItem for which this value was used
        /// </summary>
        public PrintableDocumentContextItem ContextItem { get; set; }
        /// <summary>
        /// For serial numbers, value for Range End
        /// </summary>
        public String SerialNumberRangeEnd { get; set; }
        /// <summary>
        /// For serial numbers, value for Range Start
        /// </summary>
        public String SerialNumberRangeStart { get; set; }
        /// <summary>
        /// Value used for this printout
        /// </summary>
        public String Value { get; set; }
        /// <summary>
        /// Last Service History ID associated to the Record of the Printable Document Process
        /// </summary>
        public Nullable<long> ValueLastServiceHistoryId { get; set; }
    }

    /// <summary>
    /// Class to represent an Printable Document Context Item Print History
    /// </summary>
    public class PrintableDocumentContextItemPrintHistoryCollection : List<PrintableDocumentContextItemPrintHistory>
    {
    }
}
