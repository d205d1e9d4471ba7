namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for method LoadQualificationsAchievements
    /// </summary>    
    public class LoadQualificationsAchievementsOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets Qualifications
        /// </summary>        
        public Torvonix.Foundation.BusinessObjects.NgpDataSet Qualifications { get; set; }
        #endregion Properties
    }
}
