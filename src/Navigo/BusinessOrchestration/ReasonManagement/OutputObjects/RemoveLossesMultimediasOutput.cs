using Torvonix.Foundation.BusinessOrchestration;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects
{
    /// <summary>
    /// Output Class RemoveLossesMultimedias
    /// </summary>
    public class RemoveLossesMultimediasOutput : BaseOutput
    {
        #region Public Properties

        /// <summary>
        /// gets or sets the RemoveLossMultimediasOutput collection
        /// </summary>
        public Collection<RemoveLossMultimediasOutput> RemoveLossMultimediasOutputs { get; set; }

        #endregion

        #region Private Methods
        #endregion
    }
}
