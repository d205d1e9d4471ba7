namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Update Resource Relations business logic</para>
    /// </summary>
    public class UpdateResourceRelationsOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the updated Resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        #endregion

    }
}
