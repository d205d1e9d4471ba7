namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Get Data For Perform Setup Wizard business logic</para>
    /// </summary>
    public class GetDataForPerformSetupWizardInput : BaseInput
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

        #region Methods

        /// <summary>
        /// <para>Invokes the Get Data For Perform Setup Wizard business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public GetDataForPerformSetupWizardOutput GetDataForPerformSetupWizardSync()
        {
            // A new service client is created on every call. Resource and Material are sent
            // without null checks here, and the service fills the wizard output from them.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies. Any exception the call raises reaches
            // the caller uncaught.
            return proxy.GetDataForPerformSetupWizard(this);
        }
        #endregion

    }
}
