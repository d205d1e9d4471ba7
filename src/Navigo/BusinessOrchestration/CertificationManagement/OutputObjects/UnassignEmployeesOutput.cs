namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for the method: UnassignEmployees.
    /// </summary>
    public class UnassignEmployeesOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Certification property.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Certification Certification { get; set; }

        #endregion Properties
    }
}
