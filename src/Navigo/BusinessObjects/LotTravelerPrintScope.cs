namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of CalculateMaterialsLotTravelersPrintLayoutInput.PrintScope and
	/// PrintMaterialsLotTravelersInput.PrintScope. The code names no member of it.
	/// </summary>
	public enum LotTravelerPrintScope
	{
	}
}
