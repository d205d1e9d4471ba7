namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ExperimentDefinitionStepMaterialGroupAction.Action. The code names no member of
	/// it.
	/// </summary>
	public enum ExperimentStepMaterialGroupAction
	{
	}
}
