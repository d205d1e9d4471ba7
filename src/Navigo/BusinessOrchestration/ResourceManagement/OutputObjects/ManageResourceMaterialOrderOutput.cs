namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Manage Resource Material Order business logic</para>
    /// </summary>
    public class ManageResourceMaterialOrderOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource</para>
        /// </summary>
        public Resource Resource { get; set; }

        #endregion

    }
}
