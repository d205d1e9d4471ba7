/*
 * Bundles several separate results of one call on top of BaseOutput: materials, applied future
 * actions, opened protocol instances and two lookup maps. All five are independent auto-properties
 * left null until assigned, so callers check each before use.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class ComplexMoveMaterialsToNextStepOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }

        public FutureActionCollection AppliedFutureActions { get; set; }

        public ProtocolInstanceCollection OpenedProtocolInstances { get; set; }

        /// <summary>
        /// Keyed by Material object, and Dictionary matches keys through the key type's Equals and
        /// GetHashCode, so a lookup needs a key that compares equal under those.
        /// </summary>
        public Dictionary<Material, ComplexMoveNextParametersResult> MaterialResults { get; set; }
        
        public Dictionary<Document, DocumentVersionEmployeeTracking> ReadAndUnderstoodDocuments { get; set; }
    }
}
