namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for the method: LoadEmployeesQualifications .
    /// </summary>
    public class LoadEmployeesQualificationsOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Qualification property.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Qualification Qualification { get; set; }

        #endregion Properties
    }
}
