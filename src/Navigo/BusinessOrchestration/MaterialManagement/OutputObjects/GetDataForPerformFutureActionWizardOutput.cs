using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Data for the perform-future-action wizard, with split and merge permissions and the
    /// materials that are not ready.
    /// </summary>
    public class GetDataForPerformFutureActionWizardOutput : BaseOutput
    {
        public Material Material { get; set; }

        public FutureActionSplitData SplitData { get; set; }

        public bool IsSplitAllowed { get; set; }

        public bool IsMergeAllowed { get; set; }

        public MaterialCollection MaterialsNotReady { get; set; }
    }
}
