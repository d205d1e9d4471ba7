using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// GetFabLive3DByIdOutput
    /// </summary>
    public class GetFabLive3DByIdOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLive3D
        /// </summary>
        public FabLive3D FabLive3D { get; set; }
    }
}
