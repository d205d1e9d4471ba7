namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Get Data For Perform Setup Wizard business logic</para>
    /// </summary>
    public class BOMSetupInformation
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the BOM instance</para>
        /// </summary>
        public BOM BOM { get; set; }

        /// <summary>
        /// <para>Gets or sets consumable feed resources</para>
        /// </summary>
        public ResourceCollection ConsumableFeedResources { get; set; }

        /// <summary>
        /// <para>Gets or sets the BOM product to consumable feed</para>
        /// </summary>
        public Dictionary<long, long> BOMProductToConsumableFeed { get; set; }

        /// <summary>
        /// <para>Gets or sets the consumable feed possible materials</para>
        /// </summary>
        public Dictionary<long, NgpDataSet> ConsumableFeedPossibleMaterials { get; set; }

        /// <summary>
        /// <para>Gets or sets the BOM Assembly type</para>
        /// </summary>
        public BOMAssemblyType BOMAssemblyType { get; set; }
        #endregion

    }
}
