namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Get Descendent Resources business logic</para>
    /// </summary>
    public class GetDescendentResourcesOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the Descendent Resources</para>
        /// </summary>
        public ResourceHierarchy DescendentResources { get; set; }

        #endregion

    }
}
