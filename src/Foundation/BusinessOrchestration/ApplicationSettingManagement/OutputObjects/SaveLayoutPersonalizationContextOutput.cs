using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.Objects;

namespace Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.OutputObjects
{
    /// <summary>
    /// Output object for SaveLayoutPersonalizationContext method from ApplicationSettingManagement BO.
    /// </summary>
    public class SaveLayoutPersonalizationContextOutput : BaseOutput
    {
    }
}
