using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.Helpers;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
    /// <summary>
    /// <para>Contains a set of GetMaosForGenericEntitiesOutput.</para>
    /// </summary>
    public class GetMaosForGenericEntitiesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Gets MAOs and the respective Generic Entities.</para>
        /// </summary>
        public Collection<GetMaosForGenericEntitiesObject> GetMaosForGenericEntitiesCollection { get; set; }
    }
}
