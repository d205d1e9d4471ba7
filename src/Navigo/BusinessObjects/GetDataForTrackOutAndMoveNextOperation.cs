namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of GetDataForMultipleTrackOutAndMoveNextWizardInput.Operation. The code names no
	/// member of it.
	/// </summary>
	public enum GetDataForTrackOutAndMoveNextOperation
	{
	}
}
