namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Experiment.Mode and ExperimentDefinition.Mode. The code names no member of it.
	/// </summary>
	public enum ExperimentMode
	{
	}
}
