namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for the method: GetAllEmployeesNotInCertification.
    /// </summary>
    public class GetAllEmployeesNotInCertificationOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Employees property.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.NgpDataSet Employees { get; set; }
        #endregion Properties
    }
}
