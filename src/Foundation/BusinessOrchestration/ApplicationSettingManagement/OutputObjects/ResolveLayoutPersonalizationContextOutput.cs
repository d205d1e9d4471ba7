using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.Objects;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects
{
    /// <summary>
    /// Output object for ResolveLayoutPersonalizationContext method from ApplicationSettingManagement BO.
    /// </summary>
    public class ResolveLayoutPersonalizationContextOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the output object
        /// </summary>
        public List<LayoutPersonalizationContext> Result { get; set; }
    }
}
