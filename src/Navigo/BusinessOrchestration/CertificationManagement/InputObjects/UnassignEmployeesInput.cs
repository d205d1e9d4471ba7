namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method UnassignEmployees
    /// </summary>    
    public class UnassignEmployeesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Certification property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Certification Certification { get; set; }

        /// <summary>
        /// Gets or sets the EmployeeCertificationCollection property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.EmployeeCertificationCollection EmployeeCertificationCollection { get; set; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Executes the method UnassignEmployees in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.UnassignEmployeesOutput UnassignEmployeesSync()
        {
            // A new client is created per call, so no channel state is shared between
            // UnassignEmployeesSync calls.
            Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient();
            // Certification and EmployeeCertificationCollection are sent together in one blocking
            // request. Service faults and communication errors propagate to the caller as
            // exceptions.
            return wcfService.UnassignEmployees(this);
        }
        #endregion Methods
    }
}
