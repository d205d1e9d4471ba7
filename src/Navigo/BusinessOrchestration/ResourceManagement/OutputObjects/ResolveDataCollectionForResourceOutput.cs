using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="ResourceManagement.ResolveDataCollectionForResource"/> business orchestration.
    /// </summary>
    public class ResolveDataCollectionForResourceOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the business object of the Control Plan.
        /// </summary>
        public DataCollection DataCollection { get; set; }

        /// <summary>
        /// Gets or sets a business object instance of the DataCollectionLimitSet.
        /// </summary>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        #endregion
    }
}
