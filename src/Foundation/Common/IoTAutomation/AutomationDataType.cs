namespace Torvonix.Foundation.Common.IoTAutomation
{
	/// <summary>
	/// Data type of an automation property, command parameter or protocol value.
	/// </summary>
	public enum AutomationDataType
	{
	}
}
