namespace Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects
{
    using System;
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;

	/// <summary>
    /// Business Orchestration Output for IsLicenseExpired
    /// </summary>
    public partial class IsLicenseExpiredOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the IsLicenseExpired
        /// </summary>
        public Boolean IsLicenseExpired { get; set; }
        
    }
}
