namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Attach Consumable To Resource business logic</para>
    /// </summary>
    public class AttachConsumableToResourceOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// <para>Gets or sets the material instance</para>
        /// </summary>
        public Material Material { get; set; }

        #endregion

    }
}
