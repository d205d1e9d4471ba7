/*
 * Two modes: Execution is zero and the default, JustMarkSubMaterials one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ApplySamplingPatternMode
	{
		Execution,
		JustMarkSubMaterials
	}
}
