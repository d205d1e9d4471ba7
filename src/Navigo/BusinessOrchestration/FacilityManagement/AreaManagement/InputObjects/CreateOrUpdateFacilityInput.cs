namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;

    /// <summary>
    /// Input for <see cref="Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.OutputObjects.CreateOrUpdateFacilityOutput"/>
    /// </summary>
    public class CreateOrUpdateFacilityInput : global::Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
    }
}
