namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;

    /// <summary>
    /// Input for <see cref="Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.CreateOrUpdateAreaOutput"/>
    /// </summary>
    public class CreateOrUpdateAreaInput : global::Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
    }
}
