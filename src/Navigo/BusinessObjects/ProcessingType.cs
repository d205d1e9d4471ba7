namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of GetDispatchListForMaterialAsDataSetInput.DispatchType,
	/// GetDispatchListForMaterialInput.DispatchType, Resource.ProcessingType,
	/// Service.ProcessingType, the items of GetTopMostResourcesAsDataSetInput.ProcessingTypes and
	/// the items of GetTopMostResourcesInput.ProcessingTypes. The code names no member of it.
	/// </summary>
	public enum ProcessingType
	{
	}
}
