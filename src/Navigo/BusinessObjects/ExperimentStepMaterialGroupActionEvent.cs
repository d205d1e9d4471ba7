namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ExperimentDefinitionStepMaterialGroupAction.Event. The code names no member of
	/// it.
	/// </summary>
	public enum ExperimentStepMaterialGroupActionEvent
	{
	}
}
