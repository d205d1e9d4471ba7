using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects
{
    /// <summary>
    /// Output class for the GetUndispatchableMaterial business orchestration
    /// </summary>
    public class GetUndispatchableMaterialOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the materials.
		/// </summary>
		/// <value>The materials.</value>
		public MaterialCollection Materials { get; set; }
	}
}
