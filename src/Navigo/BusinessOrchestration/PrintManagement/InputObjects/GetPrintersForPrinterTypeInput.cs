using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    /// <summary>
    /// Input Object used to get the Printer for a specified Printer Type.
    /// </summary>
    public class GetPrintersForPrinterTypeInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the printer type.
        /// </summary>
        public String PrinterType { get; set; }

        /// <summary>
        /// Gets or sets all printers.
        /// </summary>
        public bool AllPrinters { get; set; }

        #endregion

        #region RES_InputProperties
        /// <summary>
        /// Gets or sets the UserName.
        /// </summary>
        public String UserName { get; set; }

        /// <summary>
        /// Gets or sets the ComputerName.
        /// </summary>
        public String ComputerName { get; set; }

        /// <summary>
        /// Gets or sets the StepName.
        /// </summary>
        public String StepName { get; set; }

        /// <summary>
        /// Gets or sets the ResourceName.
        /// </summary>
        public String ResourceName { get; set; }

        /// <summary>
        /// Gets or sets the ResourceType.
        /// </summary>
        public String ResourceType { get; set; }

        /// <summary>
        /// Gets or sets the Model.
        /// </summary>
        public String Model { get; set; }
        #endregion

        /// <summary>
        /// Processes the input synchronously by using the respective proxy.
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public GetPrintersForPrinterTypeOutput GetPrintersForPrinterTypeSync()
        {
            // A new client is created per call. The user, computer, step and resource fields
            // travel in the same request as PrinterType.
            Proxy.LightweightBusinessObjects.PrintManagementClient printManagementClient = new Proxy.LightweightBusinessObjects.PrintManagementClient();

            // AllPrinters is a bool, so it is sent as false unless a caller sets it. Every string
            // field that is left unset is sent as null.
            return printManagementClient.GetPrintersForPrinterType(this);
        }
    }
}
