namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Get Data For Perform Setup Wizard business logic</para>
    /// </summary>
    public class ConsumableFeedSetupInformation
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the consumable feed resource instance</para>
        /// </summary>
        public Resource ConsumableFeed { get; set; }

        /// <summary>
        /// <para>Gets or sets the materials attached to this consumable feed</para>
        /// </summary>
        public MaterialCollection MaterialsAttached { get; set; }
        #endregion

    }
}
