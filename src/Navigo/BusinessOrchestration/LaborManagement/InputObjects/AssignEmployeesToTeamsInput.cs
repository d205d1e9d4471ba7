using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Input to set an Employee to a Team or Position in a Team
    /// </summary>
    public class AssignEmployeesToTeamsInput : BaseInput
    {
        /// <summary>
        /// Area associated to the team that will be received
        /// </summary>
        public Area Area { get; set; }

        /// <summary>
        /// Position within the Team
        /// </summary>
        public Certification EffectiveCertification { get; set; }

        /// <summary>
        /// Employee the change will be applied
        /// </summary>
        public Employee Employee { get; set; }

        /// <summary>
        /// Team that the employee will be assigned to
        /// </summary>
        public Team Team { get; set; }

        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.                  
        /// </summary>
        public AssignEmployeesToTeamsOutput AssignEmployeesToTeamsSync()
        {
            // A new client is built for each call; the area, team, position and employee all
            // travel in this one request.
            LaborManagementClient client = new LaborManagementClient();
            return client.AssignEmployeesToTeams(this);
        }
    }
}
