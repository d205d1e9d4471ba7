namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Perform Setup business logic</para>
    /// </summary>
    public class PerformSetupInput : BaseInput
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

        /// <summary>
        /// <para>Gets or sets the current data collection point instances</para>
        /// </summary>
        public DataCollectionPointCollection CurrentDataCollectionPoints { get; set; }

        /// <summary>
        /// <para>Gets or sets the data collection points ID Xml</para>
        /// </summary>
        public string DataCollectionPointsXml { get; set; }

        /// <summary>
        /// <para>Gets or sets the skip DC validation flag</para>
        /// </summary>
        public bool? SkipDCValidation { get; set; }

        /// <summary>
        /// <para>Gets or sets the skip EDC step flag</para>
        /// </summary>
        public bool? SkipEDCStep { get; set; }

        /// <summary>
        /// <para>Gets or sets the checklist parameters</para>
        /// </summary>
        public PerformImmediateInputParametersCollection ChecklistParameters { get; set; }

        /// <summary>
        /// <para>Gets or sets the manage consumable feeds input</para>
        /// </summary>
        public ManageResourceConsumableFeedsInput ManageConsumableFeeds { get; set; }

        /// <summary>
        /// <para>Gets or sets the manage durables input</para>
        /// </summary>
        public ManageResourceDurablesInput ManageDurables { get; set; }

        /// <summary>
        /// <para>Is resource to ignore on selection for processing</para>
        /// </summary>
        public bool? IsToIgnoreInSPC { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Perform Setup business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public PerformSetupOutput PerformSetupSync()
        {
            // A new service client is created on every call. The nullable flags let null stand
            // apart from an explicit false, so the service can tell an unset flag from one that is
            // off. ManageConsumableFeeds and ManageDurables are whole nested inputs carried inside
            // this request, and their own Sync methods are not called here.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies, so one round trip carries the setup
            // together with the nested feed and durable changes. Any exception the call raises
            // reaches the caller uncaught.
            return proxy.PerformSetup(this);
        }
        #endregion

    }
}
