namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ExperimentDefinitionStepMaterialGroup.MergeState, Material.SystemState,
	/// MaterialOffFlow.OffFlowFromState and the keys of GetWidgetsDataOutput.MaterialsInformation.
	/// The code names no member of it.
	/// </summary>
	public enum MaterialSystemState
	{
	}
}
