using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects
{
    /// <summary>
    /// Object Orchestration Output class describing <c>CreateOrUpdateAreaOutput</c>.
    /// </summary>
    public class CreateOrUpdateAreaOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
    }
}
