using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// UpdateFabLiveLayerObjectGraphicalRepresentationOutput
    /// </summary>
    public class UpdateFabLiveLayerObjectGraphicalRepresentationOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty ObjectGraphicalRepresentation
        /// </summary>
        public ObjectGraphicalRepresentation ObjectGraphicalRepresentation { get; set; }
    }
}
