namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Change Resource Automation Mode business logic</para>
    /// </summary>
    public class ChangeResourcesAutomationModeOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resources collection</para>
        /// </summary>
        public ResourceCollection Resources { get; set; }

        #endregion

    }
}
