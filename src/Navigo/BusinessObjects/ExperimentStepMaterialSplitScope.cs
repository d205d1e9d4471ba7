namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ExperimentDefinitionStepMaterialGroup.SplitScope. The code names no member of
	/// it.
	/// </summary>
	public enum ExperimentStepMaterialSplitScope
	{
	}
}
