namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Experiment.Result and ExperimentDefinition.Result. The code names no member of
	/// it.
	/// </summary>
	public enum ExperimentResult
	{
	}
}
