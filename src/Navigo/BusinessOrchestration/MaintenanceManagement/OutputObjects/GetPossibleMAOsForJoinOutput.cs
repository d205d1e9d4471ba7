using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of GetPossibleMAOsForJoinOutput.</para>
	/// </summary>
	public class GetPossibleMAOsForJoinOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>MAO to be Join with PossibleMAOs.</para>
        /// </summary>
        public MaintenanceActivityOrder MaintenanceActivityOrder { get; set; }

        /// <summary>
        /// <para>pkJoinPossibleMAOs.</para>
        /// </summary>
        public MaintenanceActivityOrderCollection PossibleMAOs { get; set; }
    }
}
