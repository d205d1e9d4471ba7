using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects
{
    /// <summary>
    /// Represents the business input information to UpdateParameterRelations.
    /// </summary>
    public class UpdateParameterRelationsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        public Parameter Parameter { get; set; }

        /// <summary>
        /// Gets or sets the relation collection.
        /// </summary>
        /// <value>The relation collection.</value>
        public EntityRelationCollection RelationCollection { get; set; }

        /// <summary>
        /// Processes the UpdateParameterRelations operation synchronously.
        /// </summary>
        /// <returns>
        /// The result of the operation.
        /// </returns>
        public UpdateParameterRelationsOutput UpdateParameterRelationsSync()
        {
            // A fresh client is created per call, and the call blocks until it answers. Exceptions
            // are not caught here.
            ParameterManagementClient bo = new ParameterManagementClient();
            // RelationCollection is not defaulted here. If it is never assigned, the request goes
            // out with a null collection, and Parameter is not checked either.
            return bo.UpdateParameterRelations(this);
        }
    }
}
