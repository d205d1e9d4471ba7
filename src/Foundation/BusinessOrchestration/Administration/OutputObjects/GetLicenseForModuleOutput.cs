namespace Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;

	/// <summary>
    /// Business Orchestration Output for GetLicenseForModule
    /// </summary>
    public partial class GetLicenseForModuleOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the License
        /// </summary>
        public Torvonix.Foundation.Common.License License { get; set; }
        
    }
}
