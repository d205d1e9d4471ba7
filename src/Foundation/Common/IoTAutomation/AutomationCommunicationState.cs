namespace Torvonix.Foundation.Common.IoTAutomation
{
	/// <summary>
	/// Communication state of an automation driver instance with its equipment.
	/// </summary>
	public enum AutomationCommunicationState
	{
	}
}
