using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>CreateOrUpdateFacilityOutput</c>.
    /// </summary>
    public class CreateOrUpdateFacilityOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
    }
}
