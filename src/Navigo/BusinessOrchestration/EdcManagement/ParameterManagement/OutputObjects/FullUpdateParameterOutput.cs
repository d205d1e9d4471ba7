using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects
{
    /// <summary>
    /// Represents the business output information to FullUpdateParameter.
    /// </summary>
    public class FullUpdateParameterOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        public Parameter Parameter { get; set; }

        /// <summary>
        /// Gets or sets the attachments.
        /// </summary>
        /// <value>The attachments.</value>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
