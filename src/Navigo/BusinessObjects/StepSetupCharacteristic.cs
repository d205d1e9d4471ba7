namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleJob.StepSetupCharacteristic, ScheduleScenarioJob.StepSetupCharacteristic
	/// and Step.SetupCharacteristic. The code names no member of it.
	/// </summary>
	public enum StepSetupCharacteristic
	{
	}
}
