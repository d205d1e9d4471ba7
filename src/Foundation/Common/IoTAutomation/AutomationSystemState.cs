namespace Torvonix.Foundation.Common.IoTAutomation
{
	/// <summary>
	/// System state of an automation manager, controller instance or driver instance.
	/// </summary>
	public enum AutomationSystemState
	{
	}
}
