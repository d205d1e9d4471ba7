namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for method LoadEmployeesProgressByCertification
    /// </summary>    
    public class LoadEmployeesProgressByCertificationOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets Employees
        /// </summary>        
        public Torvonix.Foundation.BusinessObjects.NgpDataSet Employees { get; set; }
        #endregion Properties
    }
}
