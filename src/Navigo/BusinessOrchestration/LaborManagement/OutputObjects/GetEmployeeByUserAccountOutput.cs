using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    /// <summary>
    /// Get the User's Employee output properties
    /// </summary>
    public class GetEmployeeByUserAccountOutput : BaseOutput
    {
        /// <summary>
        /// Employee entity object reference
        /// </summary>
        public Employee Employee { get; set; }
    }
}
