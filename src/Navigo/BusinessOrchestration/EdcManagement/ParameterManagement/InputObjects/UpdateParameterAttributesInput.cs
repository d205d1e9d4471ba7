using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects
{
    /// <summary>
    /// Represents the business input information to UpdateParameterAttributes.
    /// </summary>
    public class UpdateParameterAttributesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        public Parameter Parameter { get; set; }

        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        /// <value>The attributes.</value>
        public AttributeCollection Attributes { get; set; }

        /// <summary>
        /// Processes the UpdateParameterAttributes operation synchronously.
        /// </summary>
        /// <returns>
        /// The result of the operation.
        /// </returns>
        public UpdateParameterAttributesOutput UpdateParameterAttributesSync()
        {
            // A fresh client is created per call, and the call blocks until it answers. Exceptions
            // are not caught here.
            ParameterManagementClient bo = new ParameterManagementClient();
            // Attributes is not defaulted here. If it is never assigned, the request goes out with
            // a null collection, and Parameter is not checked either.
            return bo.UpdateParameterAttributes(this);
        }
    }
}
