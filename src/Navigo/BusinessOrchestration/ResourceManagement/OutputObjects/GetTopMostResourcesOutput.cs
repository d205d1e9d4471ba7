namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Get Top Most Resources business logic</para>
    /// </summary>
    public class GetTopMostResourcesOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the top most resources</para>
        /// </summary>
        public ResourceCollection TopMostResources { get; set; }

        #endregion

    }
}
