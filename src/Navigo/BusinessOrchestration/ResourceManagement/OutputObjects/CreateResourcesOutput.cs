namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Create Resources business logic</para>
    /// </summary>
    public class CreateResourcesOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the Resources collection instance</para>
        /// </summary>
        public ResourceCollection Resources { get; set; }

        #endregion

    }
}
