using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects
{
    /// <summary>
    /// Represents the business output information to UnterminateParameter.
    /// </summary>
    public class UnterminateParameterOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        public Parameter Parameter { get; set; }
    }
}
