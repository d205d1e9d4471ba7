using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects
{
    /// <summary>
    /// Represents the business input information to RemoveParameterAttributes.
    /// </summary>
    public class RemoveParameterAttributesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        public Parameter Parameter { get; set; }

        /// <summary>
        /// Gets or sets the attribute names.
        /// </summary>
        /// <value>The attribute names.</value>
        public Collection<string> AttributeNames { get; set; }

        /// <summary>
        /// Processes the RemoveParameterAttributes operation synchronously.
        /// </summary>
        /// <returns>
        /// The result of the operation.
        /// </returns>
        public RemoveParameterAttributesOutput RemoveParameterAttributesSync()
        {
            // A fresh client is created per call, and the call blocks until it answers. Exceptions
            // are not caught here.
            ParameterManagementClient bo = new ParameterManagementClient();
            // AttributeNames is not defaulted here. If it is never assigned, the request goes out
            // with a null collection, and Parameter is not checked either.
            return bo.RemoveParameterAttributes(this);
        }
    }
}
