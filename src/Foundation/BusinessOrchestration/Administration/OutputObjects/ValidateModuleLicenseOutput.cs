namespace Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;

	/// <summary>
    /// Business Orchestration Output for ValidateModuleLicense
    /// </summary>
    public partial class ValidateModuleLicenseOutput : BaseOutput
    {
    }
}
