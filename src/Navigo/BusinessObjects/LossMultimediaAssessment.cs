namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of LossMultimedia.Assessment. The code names no member of it.
	/// </summary>
	public enum LossMultimediaAssessment
	{
	}
}
