using Torvonix.Foundation.BusinessOrchestration;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class UpdateLossesMultimedias
    /// </summary>
    public class UpdateLossesMultimediasOutput : BaseOutput
    {
        #region Public Properties

        /// <summary>
        /// gets or sets the UpdateLossMultimediasOutput collection
        /// </summary>
        public Collection<UpdateLossMultimediasOutput> UpdateLossMultimediasOutputs { get; set; }

        #endregion

        #region Private Methods
        #endregion
    }
}
