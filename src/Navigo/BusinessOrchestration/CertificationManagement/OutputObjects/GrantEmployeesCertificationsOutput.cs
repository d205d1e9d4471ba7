namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for method GrantEmployeesCertifications
    /// </summary>    
    public class GrantEmployeesCertificationsOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets Certification
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Certification Certification { get; set; }
        #endregion Properties
    }
}
