/*
 * Request type that declares no properties or operations of its own.
 */
namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects 
{
	using Torvonix.Foundation.BusinessObjects.QueryObject;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects;

	/// <summary>
	/// It carries only what it inherits from BaseInput.
	/// </summary>
	public class GetReasonHistoryInput : BaseInput
	{
		#region Properties

		#endregion
	}
}
