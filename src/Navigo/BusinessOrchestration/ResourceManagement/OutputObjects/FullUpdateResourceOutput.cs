namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Full Update Resource business logic</para>
    /// </summary>
    public class FullUpdateResourceOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the Resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// <para>Gets or sets the collection of attachment changes</para>
        /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }

        #endregion

    }
}
