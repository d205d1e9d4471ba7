using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects
{
    /// <summary>
    /// Represents the business input information to CreateParameterTemplate.
    /// </summary>
    public class CreateParameterTemplateInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        public Parameter Parameter { get; set; }

        /// <summary>
        /// Processes the CreateParameterTemplate operation synchronously.
        /// </summary>
        /// <returns>
        /// The result of the operation.
        /// </returns>
        public CreateParameterTemplateOutput CreateParameterTemplateSync()
        {
            // A fresh client is created per call, and the call blocks until the service answers.
            // Exceptions from it are not caught here.
            ParameterManagementClient bo = new ParameterManagementClient();
            // Parameter is sent without any check here, and the result is returned without
            // inspection.
            return bo.CreateParameterTemplate(this);
        }
    }
}
