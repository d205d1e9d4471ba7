using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="ResourceManagement.ResolveChartForResource"/> business orchestration.
    /// </summary>
    public class ResolveChartForResourceOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the collection of chart business objects.
        /// </summary>
        public ChartCollection Charts { get; set; }

        #endregion
    }
}
