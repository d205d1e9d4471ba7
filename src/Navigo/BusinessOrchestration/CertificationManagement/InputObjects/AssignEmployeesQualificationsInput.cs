namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method AssignEmployeesQualifications
    /// </summary>    
    public class AssignEmployeesQualificationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Qualification property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Qualification Qualification { get; set; }

        /// <summary>
        /// Gets or sets the EmployeeQualificationCollection property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.EmployeeQualificationCollection EmployeeQualificationCollection { get; set; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Executes the method AssignEmployeesQualifications in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.AssignEmployeesQualificationsOutput AssignEmployeesQualificationsSync()
        {
            // A new client is created per call, so no channel state is shared between
            // AssignEmployeesQualificationsSync calls.
            Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient();
            // Qualification and EmployeeQualificationCollection are sent together in one blocking
            // request. Service faults and communication errors propagate to the caller as
            // exceptions.
            return wcfService.AssignEmployeesQualifications(this);
        }
        #endregion Methods
    }
}
