using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// FullUpdateFabLive3DOutput
    /// </summary>
    public class FullUpdateFabLive3DOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLive3D
        /// </summary>
        public FabLive3D FabLive3D { get; set; }
    }
}
