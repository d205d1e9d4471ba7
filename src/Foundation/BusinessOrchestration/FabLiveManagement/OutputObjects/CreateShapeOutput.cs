using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// CreateShapeOutput
    /// </summary>
    public class CreateShapeOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty Shape
        /// </summary>
        public Shape Shape { get; set; }
    }
}
