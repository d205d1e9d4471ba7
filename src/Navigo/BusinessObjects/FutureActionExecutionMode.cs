namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of FutureAction.ExecutionMode and Step.DefaultFutureLogisticActionExecutionMode.
	/// The code names no member of it.
	/// </summary>
	public enum FutureActionExecutionMode
	{
	}
}
