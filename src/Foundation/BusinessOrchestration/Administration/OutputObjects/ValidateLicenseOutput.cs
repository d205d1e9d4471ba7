namespace Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;

	/// <summary>
    /// Business Orchestration Output for ValidateLicense
    /// </summary>
    public partial class ValidateLicenseOutput : BaseOutput
    {
    }
}
