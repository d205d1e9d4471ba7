namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Get Resource Material Information business logic</para>
    /// </summary>
    public class GetResourceMaterialInformationOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the Resource Material Information</para>
        /// </summary>
        public ResourceMaterialInformationCollection ResourceMaterialInformationCollection { get; set; }

        #endregion

    }
}
