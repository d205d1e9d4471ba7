namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Get Resource Basic Information business logic</para>
    /// </summary>
    public class GetResourceBasicInformationOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource with basic information</para>
        /// </summary>
        public Resource Resource { get; set; }

        #endregion

    }
}
