namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Get Ascendent Resources business logic</para>
    /// </summary>
    public class GetAscendentResourcesOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the Ascendent Resources</para>
        /// </summary>
        public ResourceHierarchy AscendentResources { get; set; }

        #endregion

    }
}
