namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// <para>Represents the output parameters for the Get Data For Resource State Change business logic</para>
    /// </summary>
    public class GetDataForResourceStateChangeWizardOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// <para>Gets or sets the data collection instance</para>
        /// </summary>
        public DataCollection DataCollection { get; set; }

        /// <summary>
        /// <para>Gets or sets the checklist instance</para>
        /// </summary>
        public Checklist Checklist { get; set; }

        /// <summary>
        /// <para>Gets or sets the data collection limit set instance</para>
        /// </summary>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        /// <summary>
        /// <para>Gets or sets the documents instance</para>
        /// </summary>
        public NgpDataSet Documents { get; set; }

        #endregion

    }
}
