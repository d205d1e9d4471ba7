namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of GetMaterialGenealogyInput.Direction. The code names no member of it.
	/// </summary>
	public enum GenealogyDirection
	{
	}
}
