namespace Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;

	/// <summary>
    /// Business Orchestration Output for InsertLicenseKey
    /// </summary>
    public partial class InsertLicenseKeyOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the License
        /// </summary>
        public Torvonix.Foundation.Common.License License { get; set; }
        
    }
}
