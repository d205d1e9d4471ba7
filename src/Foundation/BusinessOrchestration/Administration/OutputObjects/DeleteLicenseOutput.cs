namespace Torvonix.Foundation.BusinessOrchestration.Administration.OutputObjects
{
    using System.Web;
    
    using Torvonix.Foundation.BusinessObjects;

	/// <summary>
    /// Business Orchestration Output for DeleteLicense
    /// </summary>
    public partial class DeleteLicenseOutput : BaseOutput
    {
    }
}
