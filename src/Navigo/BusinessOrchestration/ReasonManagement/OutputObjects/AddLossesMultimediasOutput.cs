using Torvonix.Foundation.BusinessOrchestration;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class AddLossesMultimedias
    /// </summary>
    public class AddLossesMultimediasOutput : BaseOutput
    {
        #region Public Properties

        /// <summary>
        /// gets or sets the AddLossMultimediasOutput collection
        /// </summary>
        public Collection<AddLossMultimediasOutput> AddLossMultimediasOutputs { get; set; }

        #endregion

        #region Private Methods
        #endregion
    }
}
