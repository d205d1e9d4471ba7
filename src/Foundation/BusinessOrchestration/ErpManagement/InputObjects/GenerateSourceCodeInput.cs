using System.Linq;
using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for GenerateSourceCode BO.
    /// </summary>
    public class GenerateSourceCodeInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the FunctionName to generate source code from.
        /// </summary>
        public string FunctionName { get; set; }

        /// <summary>
        /// Gets or sets the GroupName to generate source code from.
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Gets or sets if this value is true it will include for source the Sync Services Call for the respective ERP Function.
        /// </summary>
        public bool CreateServices { get; set; }

        /// <summary>
        /// Executes the ErpGenerateSourceCode BO synchronously and returns its return value.
        /// </summary>
        /// <returns>BO Output.</returns>
        public OutputObjects.GenerateSourceCodeOutput ErpGenerateSourceCodeSync()
        {
            // The method name is ErpGenerateSourceCodeSync and the client method is
            // ErpGenerateSourceCode. Neither matches the class name. CreateServices controls
            // whether services code is also produced. The call blocks until the source is
            // generated.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().ErpGenerateSourceCode(this);
        }
    }
}
