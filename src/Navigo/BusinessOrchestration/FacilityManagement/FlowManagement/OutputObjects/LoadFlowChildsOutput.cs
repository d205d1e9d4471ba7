using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects
{
    /// <summary>
    /// FlowSteps is keyed by entity objects, so a lookup only finds a key if it matches under the
    /// entity's equality.
    /// </summary>
    public partial class LoadFlowChildsOutput
    {   
        #region Properties

        /// <summary>
        /// List of flows
        /// </summary>
        public Dictionary<Torvonix.LightBusinessObjects.Infrastructure.DataServices.BaseBusinessEntity, List<Torvonix.LightBusinessObjects.Infrastructure.DataServices.BaseBusinessEntity>> FlowSteps { get; set; }
       #endregion
    }
}
