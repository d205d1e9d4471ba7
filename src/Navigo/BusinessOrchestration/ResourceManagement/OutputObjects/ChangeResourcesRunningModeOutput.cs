namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Change Resource Running Mode business logic</para>
    /// </summary>
    public class ChangeResourcesRunningModeOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resources collection</para>
        /// </summary>
        public ResourceCollection Resources { get; set; }

        #endregion

    }
}
