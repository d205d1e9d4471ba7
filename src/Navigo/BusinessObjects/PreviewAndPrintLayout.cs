using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Class that contains created document Layout plus attributes.
    /// </summary>
    public class PreviewAndPrintLayout
    {
        /// <summary>
        /// Printer Name
        /// </summary>
        public String PrinterName { get; set; }

        /// <summary>
        /// Document Layout
        /// </summary>
        public Byte[] Layout { get; set; }

        /// <summary>
        /// Document Layout as JSON
        /// </summary>
        public string DocumentLayout { get; set; }
    }
}
