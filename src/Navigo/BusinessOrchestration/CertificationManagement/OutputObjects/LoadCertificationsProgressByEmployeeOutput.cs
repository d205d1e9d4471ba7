namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for method LoadCertificationsProgressByEmployee
    /// </summary>    
    public class LoadCertificationsProgressByEmployeeOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets Certifications
        /// </summary>        
        public Torvonix.Foundation.BusinessObjects.NgpDataSet Certifications { get; set; }
        #endregion Properties
    }
}
