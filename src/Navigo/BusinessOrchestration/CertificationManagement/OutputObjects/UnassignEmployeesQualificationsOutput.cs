namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects
{
    /// <summary>
    /// Output object for the method: UnassignEmployeesQualifications . 
    /// </summary>
    public class UnassignEmployeesQualificationsOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Qualification property.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Qualification Qualification { get; set; }

        #endregion Properties
    }
}
