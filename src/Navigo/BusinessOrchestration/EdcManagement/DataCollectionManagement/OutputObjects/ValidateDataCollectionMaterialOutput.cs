using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessOrchestration;


namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects
{
    /// <summary>
    /// Class that defines ValidateDataCollectionMaterialOutput
    /// </summary>
    public class ValidateDataCollectionMaterialOutput : BaseOutput
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets IsValidMaterialForDataCollection
        /// </summary>
        public bool IsValidMaterialForDataCollection { get; set; }

        /// <summary>
        /// Gets or sets ValidationMessages
        /// </summary>
        public Collection<string> ValidationMessages { get; set; }
        #endregion
    }
}
