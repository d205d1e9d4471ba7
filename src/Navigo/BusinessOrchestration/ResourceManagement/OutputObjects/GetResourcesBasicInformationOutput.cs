namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Get Resources Basic Information business logic</para>
    /// </summary>
    public class GetResourcesBasicInformationOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resources with basic information</para>
        /// </summary>
        public ResourceCollection Resources { get; set; }

        #endregion

    }
}
