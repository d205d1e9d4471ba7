using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects
{
    /// <summary>
    /// Input Object used in GetDataForPPM
    /// </summary>
    public class GetDataForPPMInput : BaseInput
    {
    }
}
