using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.Objects;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetAvailableLayoutPersonalizationContextParameters method from ApplicationSettingManagement BO.
    /// </summary>
    public class GetAvailableLayoutPersonalizationContextParametersOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the collection of available parameters
        /// </summary>
        public List<LayoutPersonalizationParameter> AvailableParameters { get; set; }

        /// <summary>
        /// Gets or sets the collection of accepted parameters
        /// </summary>
        public List<LayoutPersonalizationParameter> AcceptedParameters { get; set; }
    }
}
