namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ExperimentDefinitionStepMaterialGroup.Type. The code names no member of it.
	/// </summary>
	public enum ExperimentStepMaterialGroupType
	{
	}
}
