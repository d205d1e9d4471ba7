namespace Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;

	/// <summary>
    /// Business Orchestration Output for GetAllAddress
    /// </summary>
    public partial class GetAllAddressOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the EndPoints
        /// </summary>
        public List<String> EndPoints { get; set; }
        
    }
}
