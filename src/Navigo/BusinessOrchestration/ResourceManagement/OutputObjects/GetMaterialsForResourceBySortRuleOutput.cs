namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Get Materials For Resource By Sort Rule business logic</para>
    /// </summary>
    public class GetMaterialsForResourceBySortRuleOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource material collection</para>
        /// </summary>
        public MaterialResourceCollection ResourceMaterials { get; set; }

        #endregion

    }
}
