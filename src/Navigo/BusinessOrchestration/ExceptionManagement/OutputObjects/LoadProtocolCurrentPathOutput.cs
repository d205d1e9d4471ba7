using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// LoadProtocolCurrentPathOutput class
    /// </summary>
    public class LoadProtocolCurrentPathOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the protocol instance collection.
        /// </summary>
        /// <value>
        /// The protocol instance collection.
        /// </value>
        public ProtocolInstanceCollection ProtocolInstanceCollection { get; set; }

        /// <summary>
        /// Gets or sets the employees with comments.
        /// </summary>
        /// <value>
        /// The employees with comments.
        /// </value>
        public EmployeeCollection EmployeesWithComments { get; set; }
    }
}
