namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for method SynchronizeEmployeeQualificationsAndCertifications
    /// </summary>    
    public class SynchronizeEmployeeQualificationsAndCertificationsOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the Qualification Collection that is being synchronized.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.QualificationCollection QualificationCollection { get; set; }
        #endregion Properties
    }
}
