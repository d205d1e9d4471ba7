using System;
using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects
{
    /// <summary>
    /// Output Object returned when getting the Printer for a specified Printer Type.
    /// </summary>
    public class GetPrintersForPrinterTypeOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the printer list.
        /// </summary>
        public Collection<String> PrinterList { get; set; }

        #endregion
    }
}
