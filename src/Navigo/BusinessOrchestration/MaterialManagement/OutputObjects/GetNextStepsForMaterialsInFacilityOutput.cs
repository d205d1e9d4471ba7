/*
 * Maps each Material to its own NextStepsResultCollection. Lookups rely on Material's Equals and
 * GetHashCode, so a key must compare equal to find its entry.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetNextStepsForMaterialsInFacilityOutput : BaseOutput
    {
        public Dictionary<Material, NextStepsResultCollection> NextStepsResultsByMaterial { get; set; }
    }
}
