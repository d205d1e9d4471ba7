namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Get Top Most Resources business logic with DataSet</para>
    /// </summary>
    public class GetTopMostResourcesAsDataSetOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the top most resources</para>
        /// </summary>
        public NgpDataSet TopMostResources { get; set; }

        #endregion

    }
}
