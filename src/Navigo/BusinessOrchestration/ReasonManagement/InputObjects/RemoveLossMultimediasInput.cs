namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects 
{
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Carries a loss reason and the multimedia items to remove from it. It does not derive from
	/// BaseInput.
	/// </summary>
	public class RemoveLossMultimediasInput 
	{
		/// <summary>
		/// Gets or sets the loss.
		/// </summary>
		public Reason Loss { get; set; }

		/// <summary>
		/// Gets or sets the loss multimedias.
		/// </summary>
		public LossMultimediaCollection LossMultimedias { get; set; }
	}
}
