using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects
{
    /// <summary>
    /// Represents the business input information to LoadParameterRelations.
    /// </summary>
    public class LoadParameterRelationsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        public Parameter Parameter { get; set; }

        /// <summary>
        /// Gets or sets the relation names.
        /// </summary>
        /// <value>The relation names.</value>
        public Collection<string> RelationNames { get; set; }

        /// <summary>
        /// Gets or sets the levels to load.
        /// </summary>
        /// <value>The levels to load.</value>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Processes the LoadParameterRelations operation synchronously.
        /// </summary>
        /// <returns>
        /// The result of the operation.
        /// </returns>
        public LoadParameterRelationsOutput LoadParameterRelationsSync()
        {
            // A fresh client is created per call, and the call blocks until it answers. Exceptions
            // are not caught here.
            ParameterManagementClient bo = new ParameterManagementClient();
            // LevelsToLoad is an int that defaults to 0 when never set, and it is sent as is with
            // no range check. RelationNames likewise stays null unless assigned.
            return bo.LoadParameterRelations(this);
        }
    }
}
