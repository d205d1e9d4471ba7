namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for the method: GetAllEmployeesNotInCertification.
    /// </summary>
    public class GetAllEmployeesNotInCertificationInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets and sets the CertificationId property.
        /// </summary>
        public long CertificationId { get; set; }

        /// <summary>
        /// Gets and sets the EmployeeType property.
        /// </summary>
        public string EmployeeType { get; set; }

        #endregion Properties

        #region Methods
        /// <summary>
        /// Executes the method GetAllEmployeesNotInCertification in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.GetAllEmployeesNotInCertificationOutput GetAllEmployeesNotInCertificationSync()
        {
            // A new client is created per call and not closed here, so each call opens its own
            // channel.
            Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient();
            // CertificationId is a long that defaults to 0 when not set. EmployeeType is sent as
            // is, possibly null. The call blocks, and faults surface as exceptions.
            return wcfService.GetAllEmployeesNotInCertification(this);
        }
        #endregion Methods
    }
}
