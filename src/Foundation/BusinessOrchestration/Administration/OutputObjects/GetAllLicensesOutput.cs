namespace Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;

	/// <summary>
    /// Business Orchestration Output for GetAllLicenses
    /// </summary>
    public partial class GetAllLicensesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Licenses
        /// </summary>
        public Torvonix.Foundation.Common.LicenseCollection Licenses { get; set; }
        
    }
}
