namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method LoadQualificationsAchievements
    /// </summary>    
    public class LoadQualificationsAchievementsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets Certification
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Certification Certification { get; set; }
        
        /// <summary>
        /// Gets or sets Employee
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Employee Employee { get; set; }

        /// <summary>
        /// Gets or sets SkipQualificationState
        /// </summary>        
        public bool SkipQualificationState { get; set; }        
        #endregion Properties
        
        #region Methods
        /// <summary>
        /// Executes the method LoadQualificationsAchievements in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadQualificationsAchievementsOutput LoadQualificationsAchievementsSync()
        {
            // A new client is created per call and not closed here, so each call opens its own
            // channel.
            Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient();
            // Certification, Employee and SkipQualificationState are all sent.
            // SkipQualificationState defaults to false when not set. The call blocks, and faults
            // surface as exceptions.
            return wcfService.LoadQualificationsAchievements(this);
        }
        #endregion Methods
    }
}
