using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="ResourceManagement.GetResourceKPIs"/> business orchestration.
    /// </summary>
    public class GetResourceKPIsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the collection of KPI business objects
        /// </summary>
        public KPICollectionPerTimeScale KPIs { get; set; }
        #endregion
    }
}
