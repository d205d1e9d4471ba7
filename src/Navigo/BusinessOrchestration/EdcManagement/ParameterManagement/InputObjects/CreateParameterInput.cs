using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects
{
    /// <summary>
    /// Represents the business input information to CreateParameter.
    /// </summary>
    public class CreateParameterInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        public Parameter Parameter { get; set; }

        /// <summary>
        /// Processes the CreateParameter operation synchronously.
        /// </summary>
        /// <returns>
        /// The result of the operation.
        /// </returns>
        public CreateParameterOutput CreateParameterSync()
        {
            // A fresh client is created per call. Nothing here catches its exceptions, so a
            // failure reaches the caller instead of producing an output.
            ParameterManagementClient bo = new ParameterManagementClient();
            // Parameter is not checked for null before the call. The returned output is handed
            // back as is.
            return bo.CreateParameter(this);
        }
    }
}
