namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of GetResourcesForStepInput.ResourceSystemState, Resource.SystemState and
	/// SetResourcesSystemStateInput.SystemState. The code names no member of it.
	/// </summary>
	public enum ResourceSystemState
	{
	}
}
