using Torvonix.Foundation.BusinessOrchestration;
using System.ServiceModel;
using Newtonsoft.Json;


namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in SpecialManageTimeFrameKPIsOutput
    /// </summary>
    public class SpecialManageTimeFrameKPIsOutput : BaseOutput
    {
    }
}
