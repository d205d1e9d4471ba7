namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of GetDataForMultipleTrackInWizardInput.Operation and
	/// GetDataForTrackInWizardInput.Operation. The code names no member of it.
	/// </summary>
	public enum GetDataForTrackInOperation
	{
	}
}
