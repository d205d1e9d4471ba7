namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ExperimentDefinitionStepMaterialGroup.SplitType. The code names no member of it.
	/// </summary>
	public enum ExperimentStepMaterialSplitType
	{
	}
}
