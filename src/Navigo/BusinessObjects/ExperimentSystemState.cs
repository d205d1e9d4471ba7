namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Experiment.SystemState. The code names no member of it.
	/// </summary>
	public enum ExperimentSystemState
	{
	}
}
