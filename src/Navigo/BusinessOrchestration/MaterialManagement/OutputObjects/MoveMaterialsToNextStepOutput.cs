/*
 * Pairs a MaterialCollection with a FutureActionCollection; both are independent auto-properties
 * that stay null until set.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class MoveMaterialsToNextStepOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }

        public FutureActionCollection AppliedFutureActions { get; set; }
    }
}
