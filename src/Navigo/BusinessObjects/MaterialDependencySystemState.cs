namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of GetMaterialDependenciesByMaterialInput.SystemStateFilter and
	/// MaterialDependency.SystemState. The code names no member of it.
	/// </summary>
	public enum MaterialDependencySystemState
	{
	}
}
