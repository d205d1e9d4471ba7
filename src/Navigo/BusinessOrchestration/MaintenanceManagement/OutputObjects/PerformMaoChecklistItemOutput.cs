using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of PerformMaoChecklistItemOutput.</para>
	/// </summary>
	public class PerformMaoChecklistItemOutput : Foundation.BusinessOrchestration.BaseOutput
	{
		/// <summary>
		/// <para>Gets or sets property Maintenance Activity Order.</para>
		///</summary>
		public MaintenanceActivityOrder MaintenanceActivityOrder { get; set; }

		/// <summary>
		/// <para>Gets or sets CheckList item instance.</para>
		///</summary>
		public ChecklistItemInstance ChecklistItemInstance { get; set; }
	}
}
