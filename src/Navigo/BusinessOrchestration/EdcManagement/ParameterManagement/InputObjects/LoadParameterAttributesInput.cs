using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects
{
    /// <summary>
    /// Represents the business input information to LoadParameterAttributes.
    /// </summary>
    public class LoadParameterAttributesInput : BaseInput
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
        /// Processes the LoadParameterAttributes operation synchronously.
        /// </summary>
        /// <returns>
        /// The result of the operation.
        /// </returns>
        public LoadParameterAttributesOutput LoadParameterAttributesSync()
        {
            // A fresh client is created per call, and it blocks until the service answers.
            // Exceptions from it are not caught here.
            ParameterManagementClient bo = new ParameterManagementClient();
            // Parameter and AttributeNames are sent as set. A collection that is never assigned
            // stays null, because nothing here fills it with an empty default.
            return bo.LoadParameterAttributes(this);
        }
    }
}
