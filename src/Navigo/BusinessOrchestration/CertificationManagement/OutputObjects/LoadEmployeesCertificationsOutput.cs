namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for method LoadEmployeesCertifications
    /// </summary>    
    public class LoadEmployeesCertificationsOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets Certification
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Certification Certification { get; set; }
        #endregion Properties
    }
}
