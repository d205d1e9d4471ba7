using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// UpdateShapeOutput
    /// </summary>
    public class UpdateShapeOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty Shape
        /// </summary>
        public Shape Shape { get; set; }
    }
}
