using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects
{
    /// <summary>
    /// Represents the business input information to UnterminateParameter.
    /// </summary>
    public class UnterminateParameterInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        public Parameter Parameter { get; set; }

        /// <summary>
        /// Processes the UnterminateParameter operation synchronously.
        /// </summary>
        /// <returns>
        /// The result of the operation.
        /// </returns>
        public UnterminateParameterOutput UnterminateParameterSync()
        {
            // A fresh client is created per call. Nothing here catches its exceptions, so a
            // failure reaches the caller directly.
            ParameterManagementClient bo = new ParameterManagementClient();
            // Parameter is not checked for null before this call. The output is returned as the
            // client gives it.
            return bo.UnterminateParameter(this);
        }
    }
}
